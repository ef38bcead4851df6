/*
 * Exposes HTTP endpoints that read, create, update and switch the active flag of profile block
 * home records. Every action makes one awaited call to the injected ProfileBlockHomeService and
 * turns its result into a reply, wrapping data through ResponseHelper where a body is returned.
 * Reads come in three shapes (the plain object, a "full" view and a "base" view), and each shape
 * can be fetched by one id, by a posted list of ids, or as all records narrowed by optional query
 * values. Writes answer with 201 plus an envelope for inserts, 204 with no body for updates, and
 * 200 with an envelope for the active toggle. The action bodies return only success results; the
 * error types in the ProducesResponseType attributes feed API metadata and come from outside these
 * bodies.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every action route below is appended to this prefix. ApiController turns on automatic 400
/// replies when model binding or validation fails, so a bad id segment or malformed body never
/// reaches an action body.
/// </summary>
[Route("api/database/profile-block-home")]
[ApiController]
public class ProfileBlockHomeController : ControllerBase
{
    private readonly ILogger<ProfileBlockHomeController> _logger;
    /// <summary>
    /// The concrete service class is requested, not an interface, so dependency injection must
    /// register ProfileBlockHomeService under that exact type or the controller cannot be built.
    /// </summary>
    private readonly ProfileBlockHomeService _profileBlockHomeService;

    /// <summary>
    /// Both dependencies are checked for null so the controller is never built half-wired. A
    /// missing argument fails here with ArgumentNullException rather than later as a
    /// NullReferenceException inside an action.
    /// </summary>
    public ProfileBlockHomeController(
        ILogger<ProfileBlockHomeController> logger,
        ProfileBlockHomeService profileBlockHomeService
    )
    {
        _logger =
            logger ?? throw new ArgumentNullException(nameof(logger));
        _profileBlockHomeService =
            profileBlockHomeService ?? throw new ArgumentNullException(nameof(profileBlockHomeService));
    }

    /// <summary>
    /// IdentifierFilter runs in the MVC filter pipeline around this action, as it does around every
    /// action in this controller. The id segment has no route constraint, so binding to int decides
    /// validity: "/42" binds 42, while "/abc" fails binding and ApiController answers 400 before
    /// this body runs.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.SegProfileBlockHomeObject>), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The controller does not check the result. For an id with no record, the reply depends
        // entirely on what the service returns or throws.
        Transverse.Models.Objects.SegProfileBlockHomeObject profileBlockHome = await _profileBlockHomeService.GetById(id);

        // Ok gives HTTP 200, and ResponseHelper wraps the object in the success envelope that the
        // first ProducesResponseType attribute declares.
        return Ok(ResponseHelper.SetSuccessResponseWithData(profileBlockHome));
    }

    /// <summary>
    /// Same flow as GetById, but it asks the service for the "full" view type,
    /// ViewSegProfileBlockHomeObject, instead of the plain object.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewSegProfileBlockHomeObject>), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // As with GetById, no null check is made here, so the service alone decides how an unknown
        // id is reported.
        Transverse.Models.Objects.ViewSegProfileBlockHomeObject profileBlockHome = await _profileBlockHomeService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(profileBlockHome));
    }

    /// <summary>
    /// Same flow as GetById, but it returns the "base" view type,
    /// ViewSegProfileBlockHomeBaseObject.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewSegProfileBlockHomeBaseObject>), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        Transverse.Models.Objects.ViewSegProfileBlockHomeBaseObject profileBlockHome = await _profileBlockHomeService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(profileBlockHome));
    }

    /// <summary>
    /// This uses POST rather than GET because the ids come as a JSON array in the request body, for
    /// example [3, 7, 7]. Empty lists, duplicates and ordering are passed through unchanged, so the
    /// service decides how they are handled.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.SegProfileBlockHomeObject>>), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list is handed to the service as bound. An empty array reaches the service as an
        // empty list, not null.
        List<Transverse.Models.Objects.SegProfileBlockHomeObject> profileBlockHomes = await _profileBlockHomeService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(profileBlockHomes));
    }

    /// <summary>
    /// This is the set variant of GetFullById: it takes the same JSON id array as GetSetByIds and
    /// returns full views.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSegProfileBlockHomeObject>>), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // No count check is made, so callers cannot assume the result has one entry per requested
        // id unless the service guarantees it.
        List<Transverse.Models.Objects.ViewSegProfileBlockHomeObject> profileBlockHomes = await _profileBlockHomeService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(profileBlockHomes));
    }

    /// <summary>
    /// This is the set variant of GetBaseById, returning base views for the posted id array.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSegProfileBlockHomeBaseObject>>), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        List<Transverse.Models.Objects.ViewSegProfileBlockHomeBaseObject> profileBlockHomes = await _profileBlockHomeService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(profileBlockHomes));
    }

    /// <summary>
    /// The literal segment "all" outranks the "{id}" parameter route in attribute routing, so GET
    /// .../all reaches this action and is never bound as an id. All three filters are optional
    /// query values and default to null when omitted.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.SegProfileBlockHomeObject>>), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The filters are forwarded positionally. For example, ?spName=x&foreignValue=5 becomes
        // GetAll(null, "x", 5), so the argument order must match the service signature.
        List<Transverse.Models.Objects.SegProfileBlockHomeObject> profileBlockHomes = await _profileBlockHomeService.GetAll(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(profileBlockHomes));
    }

    /// <summary>
    /// This is the "full" view variant of GetAll, with the same three optional query filters
    /// forwarded in the same order.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSegProfileBlockHomeObject>>), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        List<Transverse.Models.Objects.ViewSegProfileBlockHomeObject> profileBlockHomes = await _profileBlockHomeService.GetAllFull(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(profileBlockHomes));
    }

    /// <summary>
    /// This is the "base" view variant of GetAll. Literal routing precedence again keeps "all/base"
    /// apart from "{id}/base".
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSegProfileBlockHomeBaseObject>>), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        List<Transverse.Models.Objects.ViewSegProfileBlockHomeBaseObject> profileBlockHomes = await _profileBlockHomeService.GetAllBase(cmmKeyword, spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(profileBlockHomes));
    }

    /// <summary>
    /// The record comes as JSON in the body. ApiController rejects a body that cannot be bound with
    /// 400 before the service is called.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseApiResponseWithData<Transverse.Models.Objects.SegProfileBlockHomeObject>), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] Transverse.Models.Objects.SegProfileBlockHomeObject profileBlockHome)
    {
        // The reply carries the object returned by the service, not the posted one, so any values
        // the service sets during insertion appear in the response.
        Transverse.Models.Objects.SegProfileBlockHomeObject insertedProfileBlockHome = await _profileBlockHomeService.Insert(profileBlockHome);

        // StatusCode is used instead of Created or CreatedAtAction, so the reply carries no
        // Location header. The Created code is passed twice: once for the HTTP status and once for
        // the code inside the envelope. Both must change together.
        return StatusCode((int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedProfileBlockHome));
    }

    /// <summary>
    /// This is the bulk form of Insert: it takes a JSON array of records and answers with the list
    /// the service returns.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<Transverse.Models.Objects.SegProfileBlockHomeObject>>), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<Transverse.Models.Objects.SegProfileBlockHomeObject> profileBlockHomes)
    {
        List<Transverse.Models.Objects.SegProfileBlockHomeObject> insertedProfileBlockHomes = await _profileBlockHomeService.BulkInsert(profileBlockHomes);

        // Like Insert, this passes Created both as the HTTP status and as the envelope code, so
        // the two must stay in step.
        return StatusCode((int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedProfileBlockHomes));
    }

    /// <summary>
    /// The whole record comes in the body and there is no route id, so the record to change is
    /// identified only by values inside the posted object.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType((int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NoContent)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] Transverse.Models.Objects.SegProfileBlockHomeObject profileBlockHome)
    {
        // Nothing from the service is kept. Success means the await finished without throwing.
        await _profileBlockHomeService.Update(profileBlockHome);

        // NoContent sends 204 with an empty body, so despite the Produces attribute no JSON
        // envelope is returned, and clients must not try to parse one.
        return NoContent();
    }

    /// <summary>
    /// This is the bulk form of Update, taking a JSON array of records. Whether an empty array or a
    /// partial failure is accepted depends on the service.
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType((int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NoContent)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<Transverse.Models.Objects.SegProfileBlockHomeObject> profileBlockHomes)
    {
        // Like Update, the outcome is judged only by whether this await throws.
        await _profileBlockHomeService.BulkUpdate(profileBlockHomes);

        return NoContent();
    }

    /// <summary>
    /// Both values come from the path, for example PATCH .../5/active/false. isActive binds as a
    /// bool, so values like "true" or "False" parse, while "yes" fails binding and gets a 400 from
    /// ApiController.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), (int)CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The same call sets or clears the flag. Sending the value a record already has is passed
        // through, and the service decides what happens.
        await _profileBlockHomeService.SetActiveById(id, isActive);

        // Unlike Update, this answers 200 with a success envelope that carries no data, matching
        // the BaseSuccessApiResponse type declared above.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
