/*
 * Exposes day-holiday records over HTTP under api/database/day-holiday. Each action forwards its
 * bound input unchanged to the injected DayHolidayService and wraps the result in a ResponseHelper
 * envelope. Each kind of read comes in three shapes, plain, full and base, looked up by a single
 * id, by a list of ids sent in the POST body, by code, or by optional query filters over the whole
 * table. Inserts answer 201 with the stored data, updates answer 204 with no body, and activation
 * toggles by id or code answer 200 with a data-less envelope. The controller keeps no state beyond
 * its two injected references, so actions need no call order, and every action carries the
 * IdentifierFilter attribute.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controleur de gestion des jours fériés
/// </summary>
[Route("api/database/day-holiday")]
[ApiController]
public class DayHolidayController : ControllerBase
{
    private readonly ILogger<DayHolidayController> _logger;
    /// <summary>
    /// The service is injected as the concrete DayHolidayService class, not an interface, so the
    /// dependency-injection container must register that class itself or this controller cannot be
    /// constructed.
    /// </summary>
    private readonly DayHolidayService _dayHolidayService;

    /// <summary>
    /// Constructeur du controleur
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="dayHolidayService"></param>
    public DayHolidayController(ILogger<DayHolidayController> logger,
        DayHolidayService dayHolidayService)
    {
        // These guard clauses fail construction with an ArgumentNullException that names the
        // missing dependency, so the actions below can use both fields without null checks.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _dayHolidayService = dayHolidayService ?? throw new ArgumentNullException(nameof(dayHolidayService));
    }

    #region GetById

    /// <summary>
    /// Obtenir un enregistrement en fonction de son Identifiant
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDayHolidayObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id is bound from the route. The template has no type constraint, so a value such as
        // "abc" fails int binding, and the ApiController attribute answers 400 before this line
        // runs.
        var result = await _dayHolidayService.GetById(id);

        // The service result goes into the success envelope unchanged and is sent as 200. The
        // action body never returns 404 itself, and it has no try/catch, so any exception from the
        // service leaves this method unhandled.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtenir un enregistrement avec l'intégralité des colonnes en fonction de son Identifiant
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDayHolidayObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // This follows the same id flow as the plain lookup but requests the full projection,
        // declared as ViewGenDayHolidayObject in the 200 metadata.
        var result = await _dayHolidayService.GetFullById(id);

        // The full projection is wrapped in the same success envelope and status as the plain
        // lookup.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtenir un enregistrement en fonction de son Identifiant
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDayHolidayBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // This follows the same id flow but requests the base projection, declared as
        // ViewGenDayHolidayBaseObject.
        var result = await _dayHolidayService.GetBaseById(id);

        // The base projection is wrapped the same way, with a 200 status.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion GetById

    #region GetSetByIds

    /// <summary>
    /// Obtenir un ensemble d'enregistrements en fonction de leurs Identifiants
    /// </summary>
    /// <param name="ids">demande par le body REST de la liste des identifiants de table</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDayHolidayObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The id list is read from the JSON body, e.g. [3, 7, 7], and passed as received, so empty
        // lists, duplicates and ids that match nothing are left to the service. A missing or
        // non-array body fails binding and gets an automatic 400.
        var result = await _dayHolidayService.GetSetByIds(ids);

        // The list returned by the service becomes the data of a 200 success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtenir un ensemble d'enregistrements en fonction de leurs Identifiants
    /// </summary>
    /// <param name="ids">demande par le body REST de la liste des identifiants de table</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDayHolidayObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This takes the same body-bound list as the plain set lookup but requests full
        // projections.
        var result = await _dayHolidayService.GetFullSetByIds(ids);

        // The full projections are wrapped in the same success envelope and status as the plain
        // set lookup.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtenir un ensemble d'enregistrements en fonction de leurs Identifiants
    /// </summary>
    /// <param name="ids">demande par le body REST de la liste des identifiants de table</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDayHolidayBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This takes the same body-bound list but requests base projections.
        var result = await _dayHolidayService.GetBaseSetByIds(ids);

        // The base projections are wrapped the same way, with a 200 status.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion GetSetByIds

    #region GetByCode

    /// <summary>
    /// Obtenir un enregistrement en fonction de son Code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDayHolidayObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken as a raw string route segment. Literal segments outrank parameters
        // when routes are matched, so GET code/full lands here with code "full" rather than on the
        // {id}/full route.
        var result = await _dayHolidayService.GetByCode(code);

        // As with the id lookups, this action has no branch of its own for a code that matches
        // nothing.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtenir un enregistrement en fonction de son Code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDayHolidayObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // This performs the same code lookup but requests the full projection.
        var result = await _dayHolidayService.GetFullByCode(code);

        // The full projection is wrapped in a 200 success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtenir un enregistrement en fonction de son Code
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDayHolidayBaseObject>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // This performs the same code lookup but requests the base projection. GET code/base
        // resolves here with code "base" because the literal first segment wins over {id}/base.
        var result = await _dayHolidayService.GetBaseByCode(code);

        // The base projection is wrapped in a 200 success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion GetByCode

    #region GetAll

    /// <summary>
    /// Obtenir un ensemble d'enregistrements de la table
    /// </summary>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDayHolidayObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The three query filters are optional and passed through as given. For example, GET all
        // sends (null, null, null) and GET all?foreignValue=5 sends (null, null, 5), and the
        // service decides what each filter means. The literal all segment outranks {id}, so this
        // path is never parsed as an id.
        var result = await _dayHolidayService.GetAll(cmmKeyword, spName, foreignValue);

        // The list from the service becomes the data of a 200 success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtenir un ensemble d'enregistrements de la table avec l'intégralité des colonnes
    /// </summary>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDayHolidayObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The same three optional filters are forwarded, but full projections are requested.
        var result = await _dayHolidayService.GetAllFull(cmmKeyword, spName, foreignValue);

        // The full projections are wrapped in a 200 success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Obtenir un ensemble d'enregistrements de la base
    /// </summary>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDayHolidayBaseObject>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // The same three optional filters are forwarded, but base projections are requested.
        var result = await _dayHolidayService.GetAllBase(cmmKeyword, spName, foreignValue);

        // The base projections are wrapped in a 200 success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    #endregion GetAll

    #region Insert

    /// <summary>
    /// Insérer un enregistrement
    /// </summary>
    /// <param name="dayHoliday"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GenDayHolidayObject>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] GenDayHolidayObject dayHoliday)
    {
        // The body is bound to GenDayHolidayObject and handed over unchanged. The object the
        // service returns, not the request body, becomes the response data.
        var data = await _dayHolidayService.Insert(dayHoliday);

        // The action answers 201 through StatusCode rather than CreatedAtAction, so no Location
        // header is set. It uses the generic envelope with the Created code instead of the success
        // helper that the reads use.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, data));
    }

    /// <summary>
    /// Insérer un ensemble d'enregistrements
    /// </summary>
    /// <param name="dayHolidays"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenDayHolidayObject>>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenDayHolidayObject> dayHolidays)
    {
        // The whole list is forwarded in one service call, and the returned list becomes the
        // response data. Empty lists and per-item failures are left to the service.
        var data = await _dayHolidayService.BulkInsert(dayHolidays);

        // The bulk insert answers with the same 201 envelope shape as the single insert, carrying
        // the list.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, data));
    }

    #endregion Insert

    #region Update

    /// <summary>
    /// Mettre à jour un enregistrement
    /// </summary>
    /// <param name="dayHoliday"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Update([FromBody] GenDayHolidayObject dayHoliday)
    {
        // The service call is awaited for completion only. Nothing from it reaches the client, and
        // success is signalled solely by the status below.
        await _dayHolidayService.Update(dayHoliday);

        // NoContent sends 204 with an empty body, so callers must not expect the envelope that
        // other actions return.
        return NoContent();
    }

    /// <summary>
    /// Mettre à jour un ensemble d'enregistrements
    /// </summary>
    /// <param name="dayHolidays"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenDayHolidayObject> dayHolidays)
    {
        // The full list is forwarded in one service call. Empty lists and records that are not
        // found are left to the service.
        await _dayHolidayService.BulkUpdate(dayHolidays);

        // The bulk update answers 204 with an empty body, like the single update.
        return NoContent();
    }

    #endregion Update

    #region SetActiveById

    /// <summary>
    /// Activer ou désactiver un enregistrement
    /// </summary>
    /// <param name="id"></param>
    /// <param name="isActive"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive is parsed from the route, so "true" or "false" (in any letter case) bind to the
        // bool, while any other text fails binding and gets an automatic 400.
        await _dayHolidayService.SetActiveById(id, isActive);

        // The toggle answers 200 with the data-less success envelope, unlike the updates, which
        // send 204 with no body.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Activer ou désactiver un enregistrement
    /// </summary>
    /// <param name="code"></param>
    /// <param name="isActive"></param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // This is the same toggle keyed by code. The route starts with the literal code segment,
        // so code/ABC/active/true never competes with the id form.
        await _dayHolidayService.SetActiveByCode(code, isActive);

        // The success response matches the id-based toggle, with a 200 status and no data.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    #endregion SetActiveById
}
