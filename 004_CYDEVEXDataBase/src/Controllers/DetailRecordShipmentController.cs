using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action carries [IdentifierFilter], so whatever that filter checks runs before any
    /// action body here; a new action added without it would skip that check. Literal segments such
    /// as "all", "get-set", "insert" and "update" cannot collide with "{id}" because the id routes
    /// that use GET are declared with an int parameter only at action level, and the verbs differ
    /// for the POST and PUT routes.
    /// </summary>
    [Route("api/database/detail-record-shipment")]
    [ApiController]
    public class DetailRecordShipmentController : ControllerBase
    {
        /// <summary>
        /// The logger is injected and checked in the constructor, but no action here writes to it.
        /// </summary>
        private readonly ILogger<DetailRecordShipmentController> _logger;
        /// <summary>
        /// The concrete service class is injected here, not an interface, so the container has to
        /// register DetailRecordShipmentService under its own type.
        /// </summary>
        private readonly DetailRecordShipmentService _detailRecordShipmentService;

        public DetailRecordShipmentController(ILogger<DetailRecordShipmentController> logger, DetailRecordShipmentService detailRecordShipmentService)
        {
            // The constructor fails at once if dependency injection supplies null, so a broken
            // registration shows up when the controller is built rather than later inside an
            // action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _detailRecordShipmentService = detailRecordShipmentService ?? throw new ArgumentNullException(nameof(detailRecordShipmentService));
        }

        /// <summary>
        /// Obtiene un detail record shipment de la base de datos del sistemas
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDetailRecordShipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The controller does not check whether the record exists; a 404 as declared above has
            // to come from the service or the filter. Whatever the service returns, null included,
            // is wrapped in a success envelope with 200.
            var _response = await _detailRecordShipmentService.GetById(id);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }

        /// <summary>
        /// Obtiene un detail record shipment completo de la base de datos del sistemas
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailRecordShipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This uses the same flow as GetById. Only the service call changes, and it decides
            // the shape of the full view that is returned.
            var _response = await _detailRecordShipmentService.GetFullById(id);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }

        /// <summary>
        /// Obtiene un detail record shipment de la base de datos del sistemas
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailRecordShipmentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This uses the same flow as GetById. Only the service call changes, and it decides
            // the shape of the base view that is returned.
            var _response = await _detailRecordShipmentService.GetBaseById(id);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }

        /// <summary>
        /// Obtiene un set de detailRecordShippents de la base de datos del sistemas
        /// </summary>
        /// <param name="ids">Arreglo de identificador único del detailRecordShippents obtenidos - REQUERIDO - DEBE EXISTIR UN REGISTRO CON EL MISMO IDENTIFICADOR</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDetailRecordShipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body, which is why a read is done with POST. The list
            // goes to the service as it arrives, so an empty list, a repeated id or a null body
            // are left for the service to handle.
            var _response = await _detailRecordShipmentService.GetSetByIds(ids);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }

        /// <summary>
        /// Obtiene un set de detailRecordShippents completo de la base de datos del sistemas
        /// </summary>
        /// <param name="ids">Arreglo de identificador único del detailRecordShippents obtenidos - REQUERIDO - DEBE EXISTIR UN REGISTRO CON EL MISMO IDENTIFICADOR</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailRecordShipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This works like GetSetByIds but returns the full view, built by the service.
            var _response = await _detailRecordShipmentService.GetFullSetByIds(ids);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }

        /// <summary>
        /// Obtiene un set detailRecordShippents base de la base de datos del sistemas
        /// </summary>
        /// <param name="ids">Arreglo de identificador único del detailRecordShippents obtenidos - REQUERIDO - DEBE EXISTIR UN REGISTRO CON EL MISMO IDENTIFICADOR</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailRecordShipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This works like GetSetByIds but returns the base view, built by the service.
            var _response = await _detailRecordShipmentService.GetBaseSetByIds(ids);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }
        
        /// <summary>
        /// Obtiene un detail record shipment de la base de datos del sistemas
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDetailRecordShipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string is passed to the service exactly as bound from the route, with no
            // trimming and no case change.
            var _response = await _detailRecordShipmentService.GetByCode(code);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }

        /// <summary>
        /// Obtiene un detail record shipment completo de la base de datos del sistemas
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailRecordShipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This works like GetByCode but returns the full view, built by the service.
            var _response = await _detailRecordShipmentService.GetFullByCode(code);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }

        /// <summary>
        /// Obtiene un detail record shipment de la base de datos del sistemas
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailRecordShipmentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This works like GetByCode but returns the base view, built by the service.
            var _response = await _detailRecordShipmentService.GetBaseByCode(code);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }
        /// <summary>
        /// Obtiene todo los detailRecordShippents presentes en la base de datos del system
        ///  Inserta {cmmKeyword} en el apartado de busqueda para encontrar una palabra clave en los detailRecordShippents registrados    
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave filtrar algun detailRecordShippents específico</param>
        /// <param name="spName">Palabra clave para filtrar una tabla especifica - Search all tables</param>
        /// <param name="foreignValue">Obtiene las detailRecordShippents de una tabla especifica</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDetailRecordShipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and go to the service unchanged, including null. What
            // a null or empty keyword does is decided there, not in this controller.
            var _response = await _detailRecordShipmentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }

        /// <summary>
        /// Obtiene todo los detailRecordShippents presentes en la base de datos del system
        ///  Inserta {cmmKeyword} en el apartado de busqueda para encontrar una palabra clave en los detailRecordShippents registrados    
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave filtrar algun detailRecordShippents específico</param>
        /// <param name="spName">Palabra clave para filtrar una tabla especifica - Search all tables</param>
        /// <param name="foreignValue">Obtiene las detailRecordShippents de una tabla especifica</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailRecordShipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters here have the same meaning as in GetAll. Only the returned view is
            // different.
            var _response = await _detailRecordShipmentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }

        /// <summary>
        /// Obtiene todo los detailRecordShippents presentes en la base de datos del system
        ///  Inserta {cmmKeyword} en el apartado de busqueda para encontrar una palabra clave en los detailRecordShippents registrados    
        /// </summary>
        /// <param name="cmmKeyword">Palabra clave filtrar algun detailRecordShippents específico</param>
        /// <param name="spName">Palabra clave para filtrar una tabla especifica - Search all tables</param>
        /// <param name="foreignValue">Obtiene las detailRecordShippents de una tabla especifica</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailRecordShipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters here have the same meaning as in GetAll. Only the returned view is
            // different.
            var _response = await _detailRecordShipmentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(
                ResponseHelper.SetSuccessResponseWithData(_response)
            );
        }

        /// <summary>
        /// Inserta un nuevo detail record shipment en la base de datos del sistema
        /// </summary>
        /// <param name="detailRecordShipment">Detail record shipment y sus datos - REQUERIDO</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GenDetailRecordShipmentObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] GenDetailRecordShipmentObject detailRecordShipment)
        {
            // This returns 201 Created through StatusCode rather than CreatedAtAction, so no
            // Location header is set. The body is built with SetResponseWithData and
            // StatusCodeEnum.Created so that its status matches the HTTP code; if one of the two
            // changes, the other has to change with it.
            var _response = await _detailRecordShipmentService.Insert(detailRecordShipment);
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(
                    StatusCodeEnum.Created, _response
                )
            );
        }

        /// <summary>
        /// Inserta un set de detail record shipment nuevos en la base de datos del sistema
        /// </summary>
        /// <param name="detailRecordShipments">Arreglo de detail record shipments y sus datos - REQUERIDO</param>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GenDetailRecordShipmentObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenDetailRecordShipmentObject> detailRecordShipments)
        {
            // The whole list goes to the service in one call, and the 201 body carries whatever
            // list the service returns. The request list itself is never echoed back, so
            // identifiers assigned on insert reach the caller only through that returned list.
            var _response = await _detailRecordShipmentService.BulkInsert(detailRecordShipments);
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(
                    StatusCodeEnum.Created, _response
                )
            );
        }

        /// <summary>
        /// Actualiza un nuevo detail record shipment en la base de datos del sistema
        /// </summary>
        /// <param name="detailRecordShipment">Detail record shipment y sus datos - REQUERIDO - DEBE EXISTIR UN REGISTRO CON EL MISMO IDENTIFICADOR</param>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] GenDetailRecordShipmentObject detailRecordShipment)
        {
            // The method returns 204 No Content only after the awaited update completes. Any
            // not-found or validation outcome has to surface as an exception from the service,
            // because nothing here inspects a result.
            await _detailRecordShipmentService.Update(detailRecordShipment);
            return NoContent();
        }

        /// <summary>
        /// Actualiza un set de detail record shipment nuevos en la base de datos del sistema
        /// </summary>
        /// <param name="detailRecordShipments">Arreglo de detail record shipments y sus datos - REQUERIDO - DEBE EXISTIR UN REGISTRO CON EL MISMO IDENTIFICADOR</param>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenDetailRecordShipmentObject> detailRecordShipments)
        {
            // The bulk update goes to the service as one call and the method returns 204 with no
            // body, so the caller never learns which items changed. A failure is expected to come
            // back as an exception from the service and not as a return value.
            await _detailRecordShipmentService.BulkUpdate(detailRecordShipments);
            return NoContent();
        }

        /// <summary>
        /// Modifica el estado activo registro en la tabla del sistema
        /// </summary>
        /// <param name="id">Identificador único del registro - REQUERIDO - DEBE EXISTIR UN REGISTRO CON EL MISMO IDENTIFICADOR</param>
        /// <param name="isActive">Estado activo - REQUERIDO</param>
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
            // isActive is bound from the route segment, so only values that ASP.NET Core can parse
            // as bool reach this action. The response is a success envelope without data, so the
            // caller gets back neither the record nor its previous state.
            await _detailRecordShipmentService.SetActiveById(id, isActive);
            return Ok(
                    ResponseHelper.SetSuccessResponse()
                );
        }

        /// <summary>
        /// Modifica el estado activo registro en la tabla del sistema
        /// </summary>
        /// <param name="code">Código único del registro - REQUERIDO - DEBE EXISTIR UN REGISTRO CON EL MISMO IDENTIFICADOR</param>
        /// <param name="isActive">Estado activo - REQUERIDO</param>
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
            // The code comes from the route and is not validated here. A code holding '/' cannot
            // reach this action unless it is URL-encoded, because the {code} segment is matched
            // before binding.
            await _detailRecordShipmentService.SetActiveByCode(code, isActive);
            return Ok(
                    ResponseHelper.SetSuccessResponse()
                );
        }
    }
}
