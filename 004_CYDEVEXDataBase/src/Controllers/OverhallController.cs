using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller to manage Overhall
/// </summary>
/// <param name="logger">Injected logger</param>
/// <param name="overhallService">Injected service</param>
[Route("api/database/overhall")]
[ApiController]
public class OverhallController(ILogger<OverhallController> logger, OverhallService overhallService) : ControllerBase
{
    /// <summary>
    /// The logger is checked for null when the controller is constructed, so a missing registration
    /// fails at activation rather than later on first use.
    /// </summary>
    private readonly ILogger<OverhallController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    
    /// <summary>
    /// The service is injected as the concrete OverhallService type, not an interface, so
    /// dependency injection must register that class itself for the controller to be activated.
    /// </summary>
    private readonly OverhallService _overhallService = overhallService ?? throw new ArgumentNullException(nameof(overhallService));

    /// <summary>
    /// Get an Overhall by ID (Object format)
    /// </summary>
    /// <param name="id">Requested Overhall ID</param>
    /// <returns>Response with requested Overhall</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOverhallObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // Nothing in this action catches exceptions, so a failing or missing lookup propagates out
        // of the method. The 404, 400 and 500 envelopes declared in the attributes above are not
        // built here. The same holds for every action in this controller.
        var overhall = await _overhallService.GetById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhall));
    }

    /// <summary>
    /// Get an Overhall by ID in full mode (View format, field wordings)
    /// </summary>
    /// <param name="id">Requested Overhall ID</param>
    /// <returns>Response with requested Overhall in full mode</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOverhallObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // In the full form, related fields are resolved to their wordings. Only the service call
        // differs from GetById.
        var overhall = await _overhallService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhall));
    }

    /// <summary>
    /// Get an Overhall by ID in base mode (View format, without field wordings, only ids)
    /// </summary>
    /// <param name="id">Requested Overhall ID</param>
    /// <returns>Response with requested Overhall in base mode</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOverhallBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // In the base form, related fields are carried as ids only, without their wordings. It
        // answers the same route shape as GetById with a "/base" suffix.
        var overhall = await _overhallService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhall));
    }

    /// <summary>
    /// Get a set of Overhalls by IDs (Object format)
    /// </summary>
    /// <param name="ids">List of requested Overhall IDs</param>
    /// <returns>Response with requested Overhalls</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOverhallObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // Sent as POST with a JSON array body instead of a query string, so long id sets are not
        // limited by URL length. What an empty list or an unknown id yields is left to the
        // service.
        var overhalls = await _overhallService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhalls));
    }

    /// <summary>
    /// Get a set of Overhalls by IDs in full mode (View format, field wordings)
    /// </summary>
    /// <param name="ids">List of requested Overhall IDs</param>
    /// <returns>Response with requested Overhalls in full mode</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOverhallObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the same body contract as GetSetByIds, returning the full form.
        var overhalls = await _overhallService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhalls));
    }

    /// <summary>
    /// Get a set of Overhalls by IDs in base mode (View format, without field wordings, only ids)
    /// </summary>
    /// <param name="ids">List of requested Overhall IDs</param>
    /// <returns>Response with requested Overhalls in base mode</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOverhallBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the same body contract as GetSetByIds, returning the base form.
        var overhalls = await _overhallService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhalls));
    }

    /// <summary>
    /// Get an Overhall by code (Object format)
    /// </summary>
    /// <param name="code">Requested Overhall code</param>
    /// <returns>Response with requested Overhall</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOverhallObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code arrives as a single route segment, so a code containing "/" cannot be matched
        // by this route. The literal "code" prefix keeps these routes apart from "{id}".
        var overhall = await _overhallService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhall));
    }

    /// <summary>
    /// Get an Overhall by code in full mode (View format, field wordings)
    /// </summary>
    /// <param name="code">Requested Overhall code</param>
    /// <returns>Response with requested Overhall in full mode</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOverhallObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This is the same as GetByCode, returning the full form.
        var overhall = await _overhallService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhall));
    }

    /// <summary>
    /// Get an Overhall by code in base mode (View format, without field wordings, only ids)
    /// </summary>
    /// <param name="code">Requested Overhall code</param>
    /// <returns>Response with requested Overhall in base mode</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOverhallBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This is the same as GetByCode, returning the base form.
        var overhall = await _overhallService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhall));
    }
    
    /// <summary>
    /// Get Overhalls list (Optional : a common keyword is used to search in several tables)
    /// </summary>
    /// <param name="cmmKeyword">Optional : common keyword used to find targeted entries</param>
    /// <param name="spName">Optional : technical name of overhall, accept search with filter</param>
    /// <param name="foreignValue">Optional : ID of technical installation (Gets all Overhalls linked to this installation)</param>
    /// <returns>Response with requested Overhalls</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOverhallObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll
    (
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // All three filters may be null and are passed on unchanged, so calling the route with no
        // query string asks the service for the unfiltered list. How the filters combine is
        // decided by the service. This route declares no 404, so a search that matches nothing is
        // documented as a 200 response with an empty list.
        var overhalls = await _overhallService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhalls));
    }

    /// <summary>
    /// Get Overhalls list in full mode (Optional : a common keyword is used to search in several tables in full mode - View format, field wordings)
    /// </summary>
    /// <param name="cmmKeyword">Optional : common keyword used to find targeted entries</param>
    /// <param name="spName">Optional : technical name of overhall, accept search with filter</param>
    /// <param name="foreignValue">Optional : ID of technical installation (Gets all Overhalls linked to this installation)</param>
    /// <returns>Response with requested Overhalls in full mode</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOverhallObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull
    (
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // This is the same filter contract as GetAll, returning the full form with wordings.
        var overhalls = await _overhallService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhalls));
    }
    
    /// <summary>
    /// Get Overhalls list in base mode (Optional : a common keyword is used to search in several tables in base mode - View format, without field wordings, only ids)
    /// </summary>
    /// <param name="cmmKeyword">Optional : common keyword used to find targeted entries</param>
    /// <param name="spName">Optional : technical name of overhall, accept search with filter</param>
    /// <param name="foreignValue">Optional : ID of technical installation (Gets all Overhalls linked to this installation)</param>
    /// <returns>Response with requested Overhalls in base mode</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOverhallBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase
    (
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // This is the same filter contract as GetAll, returning the base form with ids only.
        var overhalls = await _overhallService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(overhalls));
    }

    /// <summary>
    /// Insert a new Overhall
    /// </summary>
    /// <param name="overhall">Overhall to insert</param>
    /// <returns>Response with inserted Overhall</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<EquOverhallObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] EquOverhallObject overhall)
    {
        var overhallInserted = await _overhallService.Insert(overhall);
        // The 201 is produced with StatusCode instead of CreatedAtAction, so no Location header is
        // sent. The body uses SetResponseWithData with the Created code rather than the success
        // helper the read routes use, so its envelope type differs (BaseApiResponseWithData).
        // Clients reading the status field should expect the Created value here.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, overhallInserted));
    }
    
    /// <summary>
    /// Insert a new batch of Overhalls
    /// </summary>
    /// <param name="overhalls">List of Overhalls to insert</param>
    /// <returns>Response with inserted Overhalls</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquOverhallObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquOverhallObject> overhalls)
    {
        // The list is passed as bound from the body. The service's result, not the request list,
        // is returned, so any values assigned on insert are only visible in the response.
        var overhallsInserted = await _overhallService.BulkInsert(overhalls);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, overhallsInserted));
    }

    /// <summary>
    /// Update an Overhall
    /// </summary>
    /// <param name="overhall">Overhall to update</param>
    /// <returns>Empty response</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] EquOverhallObject overhall)
    {
        // The action returns 204 with no body at all, so callers get no envelope and no echo of
        // the stored entity. The entity's identity is taken from the body, not the route.
        await _overhallService.Update(overhall);
        return NoContent();
    }

    /// <summary>
    /// Update a batch of Overhalls
    /// </summary>
    /// <param name="overhalls">List of Overhalls to update</param>
    /// <returns>Empty response</returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquOverhallObject> overhalls)
    {
        // The whole list goes to the service in one call. Whether a failure on one entry affects
        // the others is decided by the service, and the caller receives nothing but 204 or an
        // error.
        await _overhallService.BulkUpdate(overhalls);
        return NoContent();
    }
    
    /// <summary>
    /// Set active or not an Overhall by ID
    /// </summary>
    /// <param name="id">ID of Overhall to set active or not</param>
    /// <param name="isActive">Flag definig if targeted Overhall is set to "active" or not (true or false, self-documented)</param>
    /// <returns>Empty response</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The isActive segment is bound as a bool, so only values that parse as a boolean (such as
        // "true" or "false") reach this call; anything else fails model binding before the action
        // runs. Unlike Update, this answers 200 with the success envelope and no data, not an
        // empty 204.
        await _overhallService.SetActiveById(id, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Set active or not an Overhall by code
    /// </summary>
    /// <param name="code">Code of Overhall to set active or not</param>
    /// <param name="isActive">Flag definig if targeted Overhall is set to "active" or not (true or false, self-documented)</param>
    /// <returns>Empty response</returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // This is the same contract as SetActiveById, but the target is looked up by code. A code
        // containing "/" cannot reach this route.
        await _overhallService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
