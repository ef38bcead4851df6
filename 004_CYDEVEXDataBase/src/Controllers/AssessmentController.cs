/*
 * Exposes assessment records over HTTP under api/database/assessment. Each action binds a route,
 * query or body value, awaits exactly one AssessmentService call, and returns that call's result.
 * Reads come in three shapes (plain, full, base) and four lookups (by id, by a set of ids, by
 * code, and all with optional filters). Inserts answer 201 with the created data, updates answer
 * 204 with no body, and active-flag changes answer 200 with a data-less success envelope. The only
 * state is the two injected dependencies, so the actions are independent and need no call order.
 * The error types in ProducesResponseType are API description metadata; no action body builds a
 * 400, 404 or 500 itself.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

#region snippet

/// <summary>
/// Controller handling assessment-related requests.
/// </summary>
[Route("api/database/assessment")]
[ApiController]
public class AssessmentController : ControllerBase
{
    /// <summary>
    /// Logger supplied by dependency injection and held for this controller instance, which ASP.NET
    /// Core creates per request by default.
    /// </summary>
    private readonly ILogger<AssessmentController> _logger;

    /// <summary>
    /// Backing service for every action. Lookup, filtering and persistence all happen there, so the
    /// service decides what happens on a missing id, an empty list or a repeated code, not this
    /// controller.
    /// </summary>
    private readonly AssessmentService _assessmentService;

    /// <summary>
    /// Initializes a new instance of the AssessmentController class.
    /// </summary>
    public AssessmentController(
        ILogger<AssessmentController> logger,
        AssessmentService assessmentService
    )
    {
        // The null guards make a broken registration fail when the controller is built, before any
        // action runs, rather than as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The service is injected as the concrete AssessmentService class, so activation succeeds
        // only if the container registers that exact type.
        _assessmentService =
            assessmentService ?? throw new ArgumentNullException(nameof(assessmentService));
    }

    /// <summary>
    /// Retrieves an assessment by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the assessment.</param>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocAssessmentObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The route value binds to int, so a segment like "abc" fails binding and [ApiController]
        // answers 400 before this line runs. A literal route outranks {id}, so GET
        // .../assessment/all goes to GetAll and never reaches here.
        var assessment = await _assessmentService.GetById(id);

        // Ok yields status 200. The service result is passed straight to
        // SetSuccessResponseWithData, with no check here on what the service returned.
        return Ok(ResponseHelper.SetSuccessResponseWithData(assessment));
    }

    /// <summary>
    /// Retrieves a full assessment response by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the assessment.</param>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<ViewDocAssessmentObject>),
        StatusCodes.Status200OK
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same id binding and precedence as GetById. Only the service call differs, and it selects
        // the shape declared as ViewDocAssessmentObject.
        var attribute = await _assessmentService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(attribute));
    }

    /// <summary>
    /// Retrieves a base assessment by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the assessment.</param>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<ViewDocAssessmentBaseObject>),
        StatusCodes.Status200OK
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Base variant of the id lookup. The response is declared as ViewDocAssessmentBaseObject.
        var attribute = await _assessmentService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(attribute));
    }

    /// <summary>
    /// Retrieves assessments by a list of identifiers.
    /// </summary>
    /// <param name="ids">The list of unique identifiers of the assessments.</param>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<DocAssessmentObject>>),
        StatusCodes.Status200OK
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST lets the ids arrive as a JSON array in the body, for example [3, 7, 9]. A body that
        // is not an int array fails binding and gets an automatic 400. Empty lists, duplicates and
        // unknown ids go to the service exactly as received.
        var assessments = await _assessmentService.GetSetByIds(ids);

        // The list result is wrapped the same way as a single record, with status 200.
        return Ok(ResponseHelper.SetSuccessResponseWithData(assessments));
    }

    /// <summary>
    /// Retrieves full assessments by a list of identifiers.
    /// </summary>
    /// <param name="ids">The list of unique identifiers of the assessments.</param>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<ViewDocAssessmentObject>>),
        StatusCodes.Status200OK
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body binding as GetSetByIds. The service returns the full shape for each requested
        // id.
        var assessments = await _assessmentService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(assessments));
    }

    /// <summary>
    /// Retrieves base assessments by a list of identifiers.
    /// </summary>
    /// <param name="ids">The list of unique identifiers of the assessments.</param>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<ViewDocAssessmentBaseObject>>),
        StatusCodes.Status200OK
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same body binding as GetSetByIds. The service returns the base shape for each requested
        // id.
        var attributes = await _assessmentService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(attributes));
    }

    /// <summary>
    /// Retrieves an assessment by its unique code.
    /// </summary>
    /// <param name="code">The unique code of the assessment.</param>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocAssessmentObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The literal first segment "code" outranks {id}. GET .../assessment/code/full therefore
        // resolves here with code "full", not to GetFullById with id "code".
        var assessment = await _assessmentService.GetByCode(code);

        // Single-record envelope with status 200, the same as GetById.
        return Ok(ResponseHelper.SetSuccessResponseWithData(assessment));
    }

    /// <summary>
    /// Retrieves a full assessment by its unique code.
    /// </summary>
    /// <param name="code">The unique code of the assessment.</param>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<ViewDocAssessmentObject>),
        StatusCodes.Status200OK
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // A path like code/A1/full has three segments, so it cannot match {id}/full. The code
        // string goes to the service as bound.
        var attribute = await _assessmentService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(attribute));
    }

    /// <summary>
    /// Retrieves a base assessment by its unique code.
    /// </summary>
    /// <param name="code">The unique code of the assessment.</param>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<ViewDocAssessmentBaseObject>),
        StatusCodes.Status200OK
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Base-shape lookup by code, routed the same way as GetFullByCode.
        var attribute = await _assessmentService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(attribute));
    }

    /// <summary>
    /// Retrieves all assessments.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<DocAssessmentObject>>),
        StatusCodes.Status200OK
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // All three filters are optional query values, for example ?spName=x&foreignValue=5. Any
        // filter left out arrives as null, and the service alone decides how a null narrows or
        // leaves the result.
        var assessments = await _assessmentService.GetAll(cmmKeyword, spName, foreignValue);

        // The filtered list is returned with status 200 inside the success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(assessments));
    }

    /// <summary>
    /// Retrieves all full assessments.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<ViewDocAssessmentObject>>),
        StatusCodes.Status200OK
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // Same three optional filters as GetAll, passed in the same order, but the service returns
        // the full shape.
        var attributes = await _assessmentService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(attributes));
    }

    /// <summary>
    /// Retrieves all base assessments.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseSuccessApiResponseWithData<List<ViewDocAssessmentBaseObject>>),
        StatusCodes.Status200OK
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
    )
    {
        // Same three optional filters as GetAll, passed in the same order, but the service returns
        // the base shape.
        var attributes = await _assessmentService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(attributes));
    }

    /// <summary>
    /// Inserts a new assessment.
    /// </summary>
    /// <param name="assessment">The assessment to insert.</param>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseApiResponseWithData<DocAssessmentObject>),
        StatusCodes.Status201Created
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] DocAssessmentObject assessment)
    {
        // The bound body goes to the service as is. The service's return value, not the request,
        // becomes the response data.
        var assessmentResult = await _assessmentService.Insert(assessment);

        // StatusCode sets 201 and sends the envelope built with StatusCodeEnum.Created. No
        // Location header is added, so clients get the created record only from the body.
        return StatusCode(
            StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(
                CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
                assessmentResult
            )
        );
    }

    /// <summary>
    /// Inserts multiple assessments.
    /// </summary>
    /// <param name="assessments">The list of assessments to insert.</param>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(
        typeof(BaseApiResponseWithData<List<DocAssessmentObject>>),
        StatusCodes.Status201Created
    )]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocAssessmentObject> assessments)
    {
        // The whole list goes to the service in one call. How an empty list or a failing item
        // affects the rest is decided inside the service.
        var assessmentResult = await _assessmentService.BulkInsert(assessments);

        // Same 201 envelope as Insert, carrying whatever collection the service returned.
        return StatusCode(
            StatusCodes.Status201Created,
            ResponseHelper.SetResponseWithData(
                CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created,
                assessmentResult
            )
        );
    }

    /// <summary>
    /// Updates an existing assessment.
    /// </summary>
    /// <param name="assessment">The assessment to update.</param>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] DocAssessmentObject assessment)
    {
        // The action returns only after the update completes. An exception thrown there
        // propagates, so the 204 below is never sent.
        await _assessmentService.Update(assessment);

        // A 204 response has no body, so unlike the other actions no ResponseHelper envelope is
        // sent.
        return NoContent();
    }

    /// <summary>
    /// Updates multiple assessments.
    /// </summary>
    /// <param name="assessments">The list of assessments to update.</param>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocAssessmentObject> assessments)
    {
        // The whole list goes to the service in one call and is awaited before responding.
        await _assessmentService.BulkUpdate(assessments);

        // Same empty 204 as Update, sent only when the bulk call completes without throwing.
        return NoContent();
    }

    /// <summary>
    /// Sets the active status of an assessment by its unique identifier.
    /// </summary>
    /// <param name="id">The unique identifier of the assessment.</param>
    /// <param name="isActive">The active status to set.</param>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // Both values come from the path, for example PATCH .../assessment/12/active/false.
        // isActive parses "true" or "false", and any other text fails binding with a 400 before
        // this call.
        await _assessmentService.SetActiveById(id, isActive);

        // Status 200 with a success envelope that carries no data, unlike the 204 that Update and
        // BulkUpdate return.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Sets the active status of an assessment by its unique code.
    /// </summary>
    /// <param name="code">The unique code of the assessment.</param>
    /// <param name="isActive">The active status to set.</param>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // The literal first segment "code" separates this route from {id}/active/{isActive}. In
        // code/A1/active/true, "A1" binds to code and "true" binds to isActive.
        await _assessmentService.SetActiveByCode(code, isActive);

        // Same data-less 200 success envelope as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }


}

#endregion snippet
