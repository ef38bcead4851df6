/*
 * Exposes state-type-document-profile records over HTTP as a thin pass-through layer. Each action
 * binds its input from the route, query string or JSON body and awaits exactly one call on
 * StateTypeDocumentProfileService with that input unchanged. It then wraps the result in a
 * ResponseHelper envelope. Reads come in three shapes (plain, full and base), each available by
 * one id, by a POSTed list of ids, or as an optionally filtered listing. Writes answer 201 with
 * the stored objects for inserts, 204 with no body for updates, and 200 with a data-less envelope
 * for activation changes. The only state is the logger and service injected once in the
 * constructor, so no call order between actions matters.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every action route below is appended to this prefix. Literal segments such as "all" and
/// "get-set" take routing precedence over the "{id}" parameter, so GET .../all reaches GetAll
/// rather than GetById with a failed id.
/// </summary>
[Route("api/database/state-type-document-profile")]
[ApiController]
public class StateTypeDocumentProfileController : ControllerBase
{
    #region CONSTRUCTOR
    /// <summary>
    /// Assigned and null-checked in the constructor, but no action below writes to it.
    /// </summary>
    private readonly ILogger<StateTypeDocumentProfileController> _logger;
    /// <summary>
    /// The single dependency every action delegates to. Each endpoint maps one-to-one onto a
    /// service method of the same name.
    /// </summary>
    private readonly StateTypeDocumentProfileService _stateTypeDocumentProfileService;

    #region ConstructorByParams
    /// <param name="logger">Logger para la clase</param>
    /// <param name="stateTypeDocumentProfileService">Servicio DocStateTypeDocumentProfile</param>
    /// <exception cref="ArgumentNullException"></exception>
    public StateTypeDocumentProfileController(
        ILogger<StateTypeDocumentProfileController> logger,
        StateTypeDocumentProfileService stateTypeDocumentProfileService
        )
    {
        // Both null checks throw during controller construction, so a missing dependency fails
        // before any action runs instead of surfacing later as a NullReferenceException inside an
        // endpoint.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _stateTypeDocumentProfileService = stateTypeDocumentProfileService ?? throw new ArgumentNullException(nameof(stateTypeDocumentProfileService));
    }

    #endregion
    #endregion

    #region END_POINTS_LOAD

    /// <summary>
    /// GetById
    /// </summary>
    /// <returns>Devuelve: DocStateTypeDocumentProfileObject</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocStateTypeDocumentProfileObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> GetById(
        int id
        )
    {
        // The id comes from the "{id}" route segment. With [ApiController], a segment that is not
        // a valid int, such as "abc", fails model binding and is answered with an automatic 400
        // before this line runs.
        var documentStateTypeDocumentProfile = await _stateTypeDocumentProfileService.GetById(id);
        // The body only ever returns 200. The 404, 400 and 500 responses declared above are
        // API-description metadata and are not produced by this method itself.
        return Ok(ResponseHelper.SetSuccessResponseWithData(
                documentStateTypeDocumentProfile
                ));
    }

    /// <summary>
    /// GetFullById
    /// </summary>
    /// <returns>Devuelve: ViewDocStateTypeDocumentProfileObject</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentProfileObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> GetFullById(
        int id
        )
    {
        // Same binding and flow as GetById, but routed through ".../{id}/full" and returning the
        // service's ViewDocStateTypeDocumentProfileObject shape instead of the plain object.
        var documentStateTypeDocumentProfile = await _stateTypeDocumentProfileService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(
                documentStateTypeDocumentProfile
                ));
    }

    /// <summary>
    /// GetBaseById
    /// </summary>
    /// <returns>Devuelve: ViewDocStateTypeDocumentProfileBaseObject</returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentProfileBaseObject>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> GetBaseById(
        int id
        )
    {
        // Same binding and flow as GetById, but routed through ".../{id}/base" and returning the
        // ViewDocStateTypeDocumentProfileBaseObject shape from the service.
        var documentStateTypeDocumentProfile = await _stateTypeDocumentProfileService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(
                documentStateTypeDocumentProfile
                ));
    }

    /// <summary>
    /// GetSetByIds
    /// </summary>
    /// <returns>Devuelve: List<DocStateTypeDocumentProfileObject></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentProfileObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> GetSetByIds(
        [FromBody] List<int> ids
        )
    {
        // The ids arrive as a JSON array in a POST body rather than a GET query, so the list
        // length is not limited by URL size. A body of [3, 7] passes a two-element list, and []
        // passes an empty list straight to the service without any check here.
        var documentStateTypeDocumentProfiles = await _stateTypeDocumentProfileService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(
                documentStateTypeDocumentProfiles
                ));
    }

    /// <summary>
    /// GetFullSetByIds
    /// </summary>
    /// <returns>Devuelve: List<ViewDocStateTypeDocumentProfileObject></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentProfileObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> GetFullSetByIds(
        [FromBody] List<int> ids
        )
    {
        // Same request shape as GetSetByIds (a JSON array of ints in the body) but asks the
        // service for the full view of each matching record.
        var documentStateTypeDocumentProfile = await _stateTypeDocumentProfileService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(
                documentStateTypeDocumentProfile
                ));
    }

    /// <summary>
    /// GetBaseSetByIds
    /// </summary>
    /// <returns>Devuelve: List<ViewDocStateTypeDocumentProfileBaseObject></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentProfileBaseObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> GetBaseSetByIds(
        [FromBody] List<int> ids
        )
    {
        // Same request shape as GetSetByIds but asks the service for the base view of each
        // matching record.
        var documentStateTypeDocumentProfile = await _stateTypeDocumentProfileService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(
                documentStateTypeDocumentProfile
                ));
    }

    /// <summary>
    /// GetAll
    /// </summary>
    /// <returns>Devuelve: List<DocStateTypeDocumentProfileObject></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentProfileObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null
        )
    {
        // All three filters are optional query values that default to null and are forwarded
        // as-is. For example, "?spName=x" passes null, "x", null. A foreignValue that is not an
        // int fails binding and yields an automatic 400 under [ApiController].
        var documentStateTypeDocumentProfiles = await _stateTypeDocumentProfileService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(
                documentStateTypeDocumentProfiles
                ));
    }

    /// <summary>
    /// GetAllFull
    /// </summary>
    /// <returns>Devuelve: List<ViewDocStateTypeDocumentProfileObject></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentProfileObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )
    {
        // Takes the same three optional query filters as GetAll, forwarded unchanged, but returns
        // the full view list.
        var documentStateTypeDocumentProfile = await _stateTypeDocumentProfileService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(
                documentStateTypeDocumentProfile
                ));
    }

    /// <summary>
    /// GetAllBase
    /// </summary>
    /// <returns>Devuelve: List<ViewDocStateTypeDocumentProfileBaseObject></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentProfileBaseObject>>), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null
        )
    {
        // Takes the same three optional query filters as GetAll, forwarded unchanged, but returns
        // the base view list.
        var documentStateTypeDocumentProfile = await _stateTypeDocumentProfileService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(
                documentStateTypeDocumentProfile
                ));
    }

    #endregion


    #region END_POINTS_MANIPULATION

    /// <summary>
    /// Insert
    /// </summary>
    /// <returns>Devuelve: DocStateTypeDocumentProfileObject</returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<DocStateTypeDocumentProfileObject>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> Insert(
    [FromBody] DocStateTypeDocumentProfileObject stateTypeDocumentProfile
    )
    {
        // The object is bound from the JSON body and handed to the service without changes in this
        // controller. Whatever the service returns, not the request object, is what goes back to
        // the caller.
        var documentStateTypeDocumentProfile = await _stateTypeDocumentProfileService.Insert(stateTypeDocumentProfile);
        // Uses StatusCode with an explicit 201 and a SetResponseWithData envelope rather than Ok.
        // No Location header is attached, so the client learns the stored record only from the
        // response body.
        return StatusCode((int)StatusCodeEnum.Created,
            ResponseHelper.SetResponseWithData(
                    StatusCodeEnum.Created,
                    documentStateTypeDocumentProfile
                ));
    }

    /// <summary>
    /// BulkInsert
    /// </summary>
    /// <returns>Devuelve: List<DocStateTypeDocumentProfileObject></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocStateTypeDocumentProfileObject>>), (int)StatusCodeEnum.Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> BulkInsert(
    [FromBody] List<DocStateTypeDocumentProfileObject> stateTypeDocumentProfiles
    )
    {
        // The whole list is passed to the service in one call. The response body carries whatever
        // list the service returns, again with status 201 and no Location header.
        var documentStateTypeDocumentProfiles = await _stateTypeDocumentProfileService.BulkInsert(stateTypeDocumentProfiles);
        return StatusCode((int)StatusCodeEnum.Created,
            ResponseHelper.SetResponseWithData(
                    StatusCodeEnum.Created,
                    documentStateTypeDocumentProfiles
                ));
    }

    /// <summary>
    /// Update
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType((int)StatusCodeEnum.NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> Update(
    [FromBody] DocStateTypeDocumentProfileObject stateTypeDocumentProfile
    )
    {
        // The record to change is identified solely by the data inside the body; the route carries
        // no id. Any failure has to come out of the service call, because the line after it always
        // answers success.
        await _stateTypeDocumentProfileService.Update(stateTypeDocumentProfile);
        // Answers 204 with an empty body, unlike SetActiveById, which returns 200 with an
        // envelope. Clients of this controller must handle both success forms.
        return NoContent();
    }

    /// <summary>
    /// BulkUpdate
    /// </summary>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType((int)StatusCodeEnum.NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]

    public async Task<ActionResult<object>> BulkUpdate(
    [FromBody] List<DocStateTypeDocumentProfileObject> stateTypeDocumentProfiles
    )
    {
        // The list goes to the service in one call, and this method adds no per-item result. It
        // always answers 204 once the await completes without throwing.
        await _stateTypeDocumentProfileService.BulkUpdate(stateTypeDocumentProfiles);
        return NoContent();
    }

    /// <summary>
    /// SetActiveById
    /// </summary>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), (int)StatusCodeEnum.OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(
    int id,
    bool isActive
    )
    {
        // Both values come from the route. For example, PATCH .../5/active/false passes id 5 and
        // isActive false, and a segment that does not parse as a bool is rejected by model binding
        // before this line runs.
        await _stateTypeDocumentProfileService.SetActiveById(id, isActive);

        // Success is reported with a 200 envelope built by SetSuccessResponse, which carries no
        // record data, so callers must re-read the record if they need its new state.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
    #endregion
}
