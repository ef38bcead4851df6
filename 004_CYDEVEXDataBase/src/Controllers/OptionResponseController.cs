using FluentValidation;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// The module's Option Response controller containing all endpoints related to the module's Option Response CRUD.
/// </summary>
[Route("api/database/option-response")]
[ApiController]
public class OptionResponseController : ControllerBase
{
    #region ------------------------------ CONSTRUCTOR ------------------------------

    //=== DECLARATIONS ===//
    private readonly ILogger<OptionResponseController> _logger;
    /// <summary>
    /// The service is injected as the concrete OptionResponseService rather than an interface, so
    /// the container must register that class itself, or construction fails.
    /// </summary>
    private readonly OptionResponseService _optionResponseService;

    //=== CONSTRUCTOR ===//
    public OptionResponseController(ILogger<OptionResponseController> logger, OptionResponseService optionResponseService)
    {
        // A missing dependency throws when the controller is built, not later on the first request
        // that would have used it.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _optionResponseService = optionResponseService ?? throw new ArgumentNullException(nameof(optionResponseService));
    }

    #endregion


    #region ------------------------------ PUBLIC METHODS ------------------------------

    #region == GET ==

    /// <summary>
    /// Gets the DocOptionResponseObject corresponding to a certain identificator.
    /// </summary>
    /// <param name="id">Option Response's identificator.</param>
    /// <returns>The DocOptionResponseObject (cydevex_db_doc doc_optionResponse table).</returns>
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocOptionResponseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetById(int id)
    {
        // "{id}" has no route constraint, but the literal segments "all" and "code" take
        // precedence over it, so "all/full" never binds here. A non-numeric id fails model
        // binding, and [ApiController] answers that with an automatic 400 before this body runs.
        var optionResponse = await _optionResponseService.GetById(id);
        // This action only ever returns 200. The 404 and 500 responses declared above have to come
        // from outside this method, such as an exception raised by the service and mapped
        // elsewhere.
        return Ok(ResponseHelper.SetSuccessResponseWithData<DocOptionResponseObject>(optionResponse));
    }

    /// <summary>
    /// Gets the ViewDocOptionResponseObject corresponding to a certain identificator.
    /// </summary>
    /// <param name="id">Option Response's identificator.</param>
    /// <returns>The ViewDocOptionResponseObject.</returns>
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionResponseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetFullById(int id)
    {
        // Same lookup as GetById, but returns the full view object instead of the table-shaped
        // DocOptionResponseObject.
        var optionResponse = await _optionResponseService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocOptionResponseObject>(optionResponse));
    }

    /// <summary>
    /// Gets the ViewDocOptionResponseBaseObject corresponding to a certain identificator.
    /// </summary>
    /// <param name="id">Option Response's identificator.</param>
    /// <returns>The ViewDocOptionResponseBaseObject.</returns>
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionResponseBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetBaseById(int id)
    {
        // Same lookup as GetById, but returns the reduced base view.
        var optionResponse = await _optionResponseService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocOptionResponseBaseObject>(optionResponse));
    }

    /// <summary>
    /// Gets the DocOptionResponseObject list corresponding to a collection of identificators.
    /// </summary>
    /// <param name="ids">List of Option Response's identificators.</param>
    /// <returns>List of DocOptionResponseObject (cydevex_db_doc doc_optionResponse table).</returns>
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocOptionResponseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetSetByIds([FromBody] List<int> ids)
    {
        // This read is a POST only because the identifier list travels in the body. What an empty
        // list or duplicate ids yield is up to the service, since nothing is filtered here.
        var optionResponses = await _optionResponseService.GetSetByIds(ids);
        // The list is wrapped as returned, so its order and count follow the service's result, not
        // the request's ids.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocOptionResponseObject>>(optionResponses));
    }

    /// <summary>
    /// Gets the ViewDocOptionResponseObject list corresponding to a collection of identificators.
    /// </summary>
    /// <param name="ids">List of Option Response's identificators.</param>
    /// <returns>List of ViewDocOptionResponseObject</returns>
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionResponseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same identifier set as get-set, but returns full views.
        var optionResponses = await _optionResponseService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocOptionResponseObject>>(optionResponses));
    }

    /// <summary>
    /// Gets the ViewDocOptionResponseBaseObject list corresponding to a collection of identificators.
    /// </summary>
    /// <param name="ids">List of Option Response's identificators.</param>
    /// <returns>List of ViewDocOptionResponseBaseObject.</returns>
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionResponseBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same identifier set as get-set, but returns base views.
        var optionResponses = await _optionResponseService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocOptionResponseBaseObject>>(optionResponses));
    }

    /// <summary>
    /// Gets the DocOptionResponse corresponding to a code.
    /// </summary>
    /// <param name="code">Code's value.</param>
    /// <returns>The DocOptionResponseObject (cydevex_db_doc doc_optionResponse table).</returns>
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocOptionResponseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetByCode(string code)
    {
        // The code is taken from the path as a plain string. Characters that are not path-safe
        // must be URL-encoded by the caller.
        var optionResponse = await _optionResponseService.GetByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData<DocOptionResponseObject>(optionResponse));
    }

    /// <summary>
    /// Gets the DocOptionResponse corresponding to a code.
    /// </summary>
    /// <param name="code">Code's value.</param>
    /// <returns>The ViewDocOptionResponseObject.</returns>
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionResponseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetFullByCode(string code)
    {
        // The variable holds a single object despite its plural name, and the envelope type
        // matches that single object.
        var optionResponses = await _optionResponseService.GetFullByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocOptionResponseObject>(optionResponses));
    }

    /// <summary>
    /// Gets the DocOptionResponse corresponding to a code.
    /// </summary>
    /// <param name="code">Code's value.</param>
    /// <returns>The ViewDocOptionResponseBaseObject.</returns>
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocOptionResponseBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetBaseByCode(string code)
    {
        // Same as GetFullByCode, but returns the reduced base view.
        var optionResponses = await _optionResponseService.GetBaseByCode(code);
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocOptionResponseBaseObject>(optionResponses));
    }

    /// <summary>
    /// Gets all DocOptionResponse applying filters such as string (by a keyword on 3 fields: code, title, description) or enum (by an enumerated value in the question).
    /// If not filter is provided, will return all DocOptionResponse.
    /// </summary>
    /// <param name="cmmKeyword">String keyword to apply on all DocOptionResponse.</param>
    /// <param name="spName">Foreign value as the related question.</param>
    /// <param name="foreignValue">Int foreign value to apply as filter on all DocOptionResponse.</param>
    /// <returns>The DocOptionResponseObject list.</returns>
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocOptionResponseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Each filter is optional and arrives as null when its query key is absent. With all three
        // null, the documented result is every option response.
        var optionResponses = await _optionResponseService.GetAll(cmmKeyword, spName, foreignValue);
        // No 404 is declared for the list endpoints, so a filter that matches nothing is expected
        // to come back as an empty list inside a success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocOptionResponseObject>>(optionResponses));
    }

    /// <summary>
    /// Gets all DocOptionResponse applying filters such as string (by a keyword on 3 fields: code, title, description) or enum (by an enumerated value in the question).
    /// If not filter is provided, will return all DocOptionResponse.
    /// </summary>
    /// <param name="cmmKeyword">String keyword to apply on all DocOptionResponse.</param>
    /// <param name="spName">Foreign value as the related question.</param>
    /// <param name="foreignValue">Int foreign value to apply as filter on all DocOptionResponse.</param>
    /// <returns>The ViewDocOptionResponseObject list.</returns>
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionResponseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filters as GetAll, but returns full views.
        var optionResponses = await _optionResponseService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocOptionResponseObject>>(optionResponses));
    }

    /// <summary>
    /// Gets all DocOptionResponse applying filters such as string (by a keyword on 3 fields: code, title, description) or enum (by an enumerated value in the question).
    /// If not filter is provided, will return all DocOptionResponse.
    /// </summary>
    /// <param name="cmmKeyword">String keyword to apply on all DocOptionResponse.</param>
    /// <param name="spName">Foreign value as the related question.</param>
    /// <param name="foreignValue">Int foreign value to apply as filter on all DocOptionResponse.</param>
    /// <returns>The ViewDocOptionResponseBaseObject list.</returns>
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocOptionResponseBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same filters as GetAll, but returns base views.
        var optionResponses = await _optionResponseService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocOptionResponseBaseObject>>(optionResponses));
    }


    #endregion


    #region == POST ==

    /// <summary>
    /// Insert a new DocOptionResponse (into cydevex_db_doc).
    /// </summary>
    /// <param name="optionResponse">The object containing all parameters.</param>
    /// <returns>The DocOptionResponseObject.</returns>
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocOptionResponseObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> Insert([FromBody] DocOptionResponseObject optionResponse)
    {
        // The returned entity is what goes back to the caller, so any values the service or
        // database fills in (such as the identifier) appear in the response.
        var insertedEntity = await _optionResponseService.Insert(optionResponse);
        // StatusCode(201, ...) is used instead of CreatedAtAction, so no Location header is sent;
        // the client reads the new entity from the envelope. The envelope is built with an
        // explicit Created code so its internal code agrees with the HTTP status.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData<DocOptionResponseObject>(StatusCodeEnum.Created, insertedEntity));
    }

    /// <summary>
    /// Bulk insert Option Responses (into cydevex_db_doc).
    /// </summary>
    /// <param name="optionResponses">List of Option Responses to be inserted.</param>
    /// <returns>List of inserted Option Responses.</returns>
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocOptionResponseObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> BulkInsert([FromBody] List<DocOptionResponseObject> optionResponses)
    {
        // Whether a failure part-way through rolls back the items already saved depends on the
        // service. This action just passes the whole list on.
        var insertedEntities = await _optionResponseService.BulkInsert(optionResponses);
        // The response carries the list the service returned, not the request list.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData<List<DocOptionResponseObject>>(StatusCodeEnum.Created, insertedEntities));
    }

    #endregion


    #region == PUT ==

    /// <summary>
    /// Updates an existing Option Response (into cydevex_db_doc).
    /// </summary>
    /// <param name="optionResponse">The Option Response to update.</param>
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> Update([FromBody] DocOptionResponseObject optionResponse)
    {
        // The target record is identified by the fields inside the body, since this route carries
        // no id.
        await _optionResponseService.Update(optionResponse);
        // Unlike every other endpoint here, success returns 204 with no envelope body, so clients
        // must not expect a JSON payload.
        return NoContent();
    }

    /// <summary>
    /// Bulk update Option Responses (into cydevex_db_doc).
    /// </summary>
    /// <param name="optionResponses">List of Option Responses to be updated in the database.</param>
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> BulkUpdate([FromBody] List<DocOptionResponseObject> optionResponses)
    {
        // The list goes to the service in a single call. Partial-failure behaviour is the
        // service's concern.
        await _optionResponseService.BulkUpdate(optionResponses);
        // As with Update, a successful call returns 204 without an envelope.
        return NoContent();
    }

    #endregion


    #region == PATCH ==

    /// <summary>
    /// Sets the IsActive field of the Option Response object to the value passed as parameter, corresponding to the identificator passed as parameter.
    /// </summary>
    /// <param name="id">Option response's identificator.</param>
    /// <param name="isActive">Boolean Is Active value.</param>
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> SetActiveById(int id, bool isActive)
    {
        // isActive is bound from the route as a bool, so only values like "true" or "false" bind.
        // Anything else makes the model state invalid, and [ApiController] returns 400.
        await _optionResponseService.SetActiveById(id, isActive);
        // The reply is an envelope with no data, so the caller does not receive the updated
        // record.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Sets the IsActive field of the Option Response object to the value passed as parameter, corresponding to the code passed as parameter.
    /// </summary>
    /// <param name="code">Option response's code.</param>
    /// <param name="isActive">Boolean Is Active value.</param>
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    [IdentifierFilter]
    public async Task<ActionResult<Object>> SetActiveByCode(string code, bool isActive)
    {
        // Same as SetActiveById, but the record is located by code. That code needs the same URL
        // encoding as the code lookups.
        await _optionResponseService.SetActiveByCode(code, isActive);
        return Ok(ResponseHelper.SetSuccessResponse());
    }



    #endregion

    #endregion
}
