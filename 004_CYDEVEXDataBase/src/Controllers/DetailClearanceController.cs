using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controlador de "Detalle de Finiquito"
    /// </summary>
    [Route("api/database/detail-clearance")]
    [ApiController]
    public class DetailClearanceController : ControllerBase
    {
        #region Private properties

        /// <summary>
        /// Logger
        /// </summary>
        private readonly ILogger<DetailClearanceController> _logger;

        /// <summary>
        /// Servicio de la tabla "Detalle de Finiquito"
        /// </summary>
        private readonly DetailClearanceService _detailClearanceService;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor del controlador
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="detailClearanceService"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public DetailClearanceController(
            ILogger<DetailClearanceController> logger,
            DetailClearanceService detailClearanceService)
        {
            // Both dependencies are checked at construction, so every action can use them without
            // null checks. Dependency injection failing to supply one shows up here as an
            // ArgumentNullException rather than later as a NullReferenceException inside a
            // request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _detailClearanceService = detailClearanceService ?? throw new ArgumentNullException(nameof(detailClearanceService));
        }

        #endregion

        /// <summary>
        /// Método que retorna un registro en base a su id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqDetailClearanceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action always answers 200 with whatever the service returns and has no null
            // check of its own. The 404 declared above is therefore not produced in this method
            // and can only come from the service or the filter raising it.
            AlqDetailClearanceObject data = await _detailClearanceService.GetById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Método que retorna un registro de forma detallada en base a su id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqDetailClearanceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The detailed form uses the same id lookup and the same single 200 path as GetById;
            // only the returned view type differs.
            ViewAlqDetailClearanceObject data = await _detailClearanceService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Metodo que retorna un registro de forma reducida en base a su id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqDetailClearanceBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The reduced form follows the same pattern, returning the base view type under the
            // "{id}/base" route.
            ViewAlqDetailClearanceBaseObject data = await _detailClearanceService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Método que retorna un conjunto de registros en base a un conjunto de ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqDetailClearanceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids travel in a POST body because a list does not fit in the route. Under
            // ApiController a missing or unparsable body is rejected with an automatic 400 before
            // this line runs. An empty list still reaches the service.
            List<AlqDetailClearanceObject> data = await _detailClearanceService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Método que retorna un conjunto de registros de forma detallada en base a un conjunto de ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqDetailClearanceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The detailed set has the same body and binding rules as get-set; only the returned
            // view type differs.
            List<ViewAlqDetailClearanceObject> data = await _detailClearanceService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Método que retorna un conjunto de registros de forma reducida en base a un conjunto de ids
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqDetailClearanceBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The reduced set has the same body and binding rules as get-set and returns the base
            // view type.
            List<ViewAlqDetailClearanceBaseObject> data = await _detailClearanceService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Método que retorna un registro en base a su código
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqDetailClearanceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The literal "code" prefix is what separates this route from "{id}". Without it, a
            // GET on a bare code would match the id routes and fail int binding.
            AlqDetailClearanceObject data = await _detailClearanceService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Metodo que retorna un registro de forma detallada en base a su código
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqDetailClearanceObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The detailed lookup by code follows GetByCode; a code containing a slash would need
            // encoding to stay within one route segment.
            ViewAlqDetailClearanceObject data = await _detailClearanceService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Método que retorna un registro de forma reducida en base a su código
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqDetailClearanceBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The reduced lookup by code follows the same routing and encoding rules as GetByCode.
            ViewAlqDetailClearanceBaseObject data = await _detailClearanceService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Método que retorna todos los registros aplicando filtros
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqDetailClearanceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The three filters are all optional and default to null. They are passed straight
            // through in this order: cmmKeyword, spName, foreignValue. Reordering the service
            // parameters would silently swap the meaning of the two string filters, because both
            // are strings and the compiler would not catch it.
            List<AlqDetailClearanceObject> data = await _detailClearanceService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Método que retorna todos los registros aplicando filtros
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqDetailClearanceObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The literal segment "all" outranks the "{id}" parameter in attribute routing, so
            // "all/full" never reaches GetFullById. The filters follow the same order as in
            // GetAll.
            List<ViewAlqDetailClearanceObject> data = await _detailClearanceService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Método que retorna todos los registros aplicando filtros
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqDetailClearanceBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The "all/base" route has the same precedence over "{id}/base" and takes the same
            // three optional filters, in the same order.
            List<ViewAlqDetailClearanceBaseObject> data = await _detailClearanceService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Método que inserta un registro
        /// </summary>
        /// <param name="detailClearance"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<AlqDetailClearanceObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] AlqDetailClearanceObject detailClearance)
        {
            // Under ApiController a null or malformed body is answered with 400 before the service
            // is called.
            AlqDetailClearanceObject data = await _detailClearanceService.Insert(detailClearance);

            // The 201 status is set twice: once as the HTTP status through StatusCode and once as
            // the Created value inside the response envelope built by SetResponseWithData. Both
            // must be changed together, and they must match the Status201Created declared above,
            // or clients will see a status and a body code that disagree.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(
                Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, data));
        }

        /// <summary>
        /// Método que inserta múltiples registros
        /// </summary>
        /// <param name="detailClearances"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<AlqDetailClearanceObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<AlqDetailClearanceObject> detailClearances)
        {
            // An empty list is valid JSON and reaches the service; only a missing or malformed
            // body is rejected with 400 beforehand.
            List<AlqDetailClearanceObject> data = await _detailClearanceService.BulkInsert(detailClearances);

            // Like the single insert, this returns 201 with the Created envelope code, and the
            // two values must stay in step. The whole list the service returns is placed in the
            // body, so callers get back the stored records, not the ones they sent.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(
                Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, data));
        }

        /// <summary>
        /// Método que actualiza un registro
        /// </summary>
        /// <param name="detailClearance"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] AlqDetailClearanceObject detailClearance)
        {
            await _detailClearanceService.Update(detailClearance);

            // An update answers 204 with no body, while SetActiveById and SetActiveByCode answer
            // 200 with a success envelope. Clients therefore check the update outcome by status
            // code only. Adding a body here would also mean changing the declared 204 response.
            return NoContent();
        }

        /// <summary>
        /// Método que actualiza múltiples registros
        /// </summary>
        /// <param name="detailClearances"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<AlqDetailClearanceObject> detailClearances)
        {
            await _detailClearanceService.BulkUpdate(detailClearances);

            // The bulk update answers with the same bodiless 204 as the single update. The action
            // gives no per-item result, so partial outcomes can only surface as an exception from
            // the service, not in this response.
            return NoContent();
        }

        /// <summary>
        /// Método que establece activo o inactivo en base a un id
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
            // The route segment isActive binds to a bool, so only values that parse as true or
            // false reach this line. Any other text fails model binding, and ApiController turns
            // that into a 400 without calling the service.
            await _detailClearanceService.SetActiveById(id, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Método que establece activo o inactivo en base a un código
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
            // This is the same toggle as SetActiveById but keyed by code. The literal "code"
            // segment in the route is what keeps these paths apart from the id-based ones.
            await _detailClearanceService.SetActiveByCode(code, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
