/*
 * Exposes HTTP endpoints to read, insert, update and switch on or off service settings. Each
 * action forwards its route, query or body values to one awaited SettingServiceService method of
 * the same name and turns what comes back into a response. Reads come in three shapes chosen by
 * the route suffix, as declared in the response attributes: no suffix gives
 * GenSettingServiceObject, /full gives ViewGenSettingServiceObject and /base gives
 * ViewGenSettingServiceBaseObject. Reads and activation changes return 200 with a ResponseHelper
 * envelope, inserts return 201 and updates return 204 with no body. Every action carries
 * [IdentifierFilter], and none catches exceptions, so anything the service throws propagates out
 * of the action.
 */
using Microsoft.AspNetCore.Mvc;

using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;

using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action route is appended to this prefix, so GetFullById answers GET
    /// api/database/setting-service/42/full. Because {id} has no int constraint, literal segments
    /// such as all and code take precedence over it in attribute routing, so GET .../all reaches
    /// GetAll rather than GetById. A segment that can only match {id} but is not a number fails
    /// model binding, and [ApiController] then answers 400 before the action body runs.
    /// </summary>
    [Route("api/database/setting-service")]
    [ApiController]
    public class SettingServiceController : ControllerBase
    {
        private readonly ILogger<SettingServiceController> _logger;
        /// <summary>
        /// This is the controller's only working collaborator. Each action awaits exactly one of
        /// its methods and builds the HTTP result from that outcome, so a change to a service
        /// signature shows up directly in the matching action.
        /// </summary>
        private readonly SettingServiceService _settingServiceService;

        /// <summary>
        /// Constructor pour initialiser le service des paramètres de service.
        /// </summary>
        public SettingServiceController(ILogger<SettingServiceController> logger, SettingServiceService settingServiceService)
        {
            // The null checks run at construction and throw ArgumentNullException naming the
            // parameter, so the actions can use both fields without guarding them.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _settingServiceService = settingServiceService ?? throw new ArgumentNullException(nameof(settingServiceService));
        }

        /// <summary>
        /// Methode a nteste pour recuperer un parametre de service par son id
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSettingServiceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The bound id goes to the service unchanged. This method never produces the 404
            // listed in the attributes itself; when the call completes it always returns 200, so a
            // not-found outcome can only reach the caller through what the service does.
            var result = await _settingServiceService.GetById(id);
            // ResponseHelper.SetSuccessResponseWithData wraps the service result in the success
            // envelope sent as the JSON body, and every read action below ends the same way.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode a nteste pour recuperer un parametre de service par son id
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingServiceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same id lookup routed to GetFullById, whose result the attributes
            // declare as ViewGenSettingServiceObject.
            var result = await _settingServiceService.GetFullById(id);
            // The full-view object is wrapped in the same success envelope as the plain lookup.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode a nteste pour recuperer un parametre de service par son id
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingServiceBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the base variant of the id lookup, declared to return
            // ViewGenSettingServiceBaseObject.
            var result = await _settingServiceService.GetBaseById(id);
            // The result is wrapped and returned with 200, as in the other reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode a nteste pour recuperer la liste des parametres de services par des ids
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSettingServiceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used here only so that the id list can travel in the JSON body, for example
            // [3, 7, 12]. The list is forwarded with no check for duplicates or emptiness, so what
            // [] or [3, 3] returns depends entirely on GetSetByIds.
            var result = await _settingServiceService.GetSetByIds(ids);
            // The list returned by the service is wrapped as a single data payload, not as one
            // envelope per item.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode a nteste pour recuperer la liste des parametres de services par des ids
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingServiceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the full variant of the set lookup. It takes the same JSON array of ids and
            // returns a list declared as ViewGenSettingServiceObject.
            var result = await _settingServiceService.GetFullSetByIds(ids);
            // The list of full views goes back inside one success envelope with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode a nteste pour recuperer la liste des parametres de services par des ids
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingServiceBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base variant of the set lookup, declared to return a list of
            // ViewGenSettingServiceBaseObject.
            var result = await _settingServiceService.GetBaseSetByIds(ids);
            // It is wrapped and returned with 200 like the other set reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode a nteste pour recuperer un parametre de service par son code
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSettingServiceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // code is taken from the route segment after the literal code, which is what sends GET
            // .../code/ABC here instead of to GetById. It is passed as a string with no format or
            // length check in this method.
            var result = await _settingServiceService.GetByCode(code);
            // The lookup by code is wrapped in the same envelope as the lookup by id, so callers
            // read both responses the same way.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode a nteste pour recuperer un parametre de service par son code
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingServiceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the full variant of the code lookup, declared to return
            // ViewGenSettingServiceObject.
            var result = await _settingServiceService.GetFullByCode(code);
            // The result is returned with 200 inside the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode a nteste pour recuperer un parametre de service par son code
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSettingServiceBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base variant of the code lookup, declared to return
            // ViewGenSettingServiceBaseObject.
            var result = await _settingServiceService.GetBaseByCode(code);
            // The result is returned with 200 inside the success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode à tester pour recuperer la liste de tous les parametres de services
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSettingServiceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Each of the three filters is optional and forwarded unchanged, with null for any one
            // that is absent from the query string. For example, ?cmmKeyword=abc&foreignValue=5
            // passes ("abc", null, 5). Unlike the id and code reads, this listing declares no 404.
            var result = await _settingServiceService.GetAll(cmmKeyword, spName, foreignValue);
            // An empty result still goes back as 200, because this method wraps whatever list the
            // service returns.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode à tester pour recuperer la liste de tous les parametres de services
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingServiceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters as GetAll and forwards them to GetAllFull,
            // whose items are declared as ViewGenSettingServiceObject.
            var result = await _settingServiceService.GetAllFull(cmmKeyword, spName, foreignValue);
            // The filtered list is wrapped and returned with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode à tester pour recuperer la liste de tous les parametres de services
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSettingServiceBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters again and forwards them to GetAllBase, whose
            // items are declared as ViewGenSettingServiceBaseObject.
            var result = await _settingServiceService.GetAllBase(cmmKeyword, spName, foreignValue);
            // The filtered list is wrapped and returned with 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Methode à tester pour insérer un parametre de service
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenSettingServiceObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] GenSettingServiceObject settingService)
        {
            // The JSON body is bound to GenSettingServiceObject and passed to Insert. The object
            // the service returns, not the request body, is what goes back to the caller, so any
            // values filled in by the insert appear in the response.
            var createdSettingService = await _settingServiceService.Insert(settingService);
            // StatusCode with an explicit 201 builds a plain ObjectResult, so no Location header
            // is added the way CreatedAtAction would add one. The body comes from
            // SetResponseWithData with StatusCodeEnum.Created rather than from the success helper
            // used by the reads.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, createdSettingService));
        }

        /// <summary>
        /// Methode à tester pour inserer des services en masse
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenSettingServiceObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenSettingServiceObject> settingServices)
        {
            // The whole list is handed to the service in one call. How an empty list, or a failure
            // partway through the list, is treated is decided inside BulkInsert.
            var result = await _settingServiceService.BulkInsert(settingServices);
            // The service result is returned with 201 in the same Created envelope as a single
            // insert.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Methode à tester pour mettre à jour un parametre de service
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] GenSettingServiceObject settingService)
        {
            // This route has no parameters, so the body alone must identify the record to update;
            // nothing from the URL is merged into it.
            await _settingServiceService.Update(settingService);
            // Updates build no envelope, so the caller gets only the 204 status with an empty
            // body.
            return NoContent();
        }

        /// <summary>
        /// Methode à tester pour mettre à jour des services en masse
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenSettingServiceObject> settingServices)
        {
            // The whole list of settings is sent to BulkUpdate in a single call, with no per-item
            // handling in this method.
            await _settingServiceService.BulkUpdate(settingServices);
            // Like a single update, this returns 204 with no body once the service call completes.
            return NoContent();
        }

        /// <summary>
        /// Methode à tester pour activer ou désactiver un parametre de service par son id
        /// </summary>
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
            // Both values come from the route, so PATCH .../42/active/false passes (42, false).
            // isActive binds from text such as true or false; a segment that is not a boolean
            // fails binding and gets the automatic 400.
            await _settingServiceService.SetActiveById(id, isActive);
            // SetSuccessResponse carries no data, so nothing from the service call is returned to
            // the caller.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Methode à tester pour activer ou désactiver un parametre de service par son code
        /// </summary>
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
            // This is the code-based counterpart of SetActiveById. PATCH .../code/ABC/active/true
            // passes ("ABC", true), and the literal code segment keeps it apart from the id route.
            await _settingServiceService.SetActiveByCode(code, isActive);
            // It answers with the same data-less success envelope and 200 as the id-based toggle.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

    }
}
