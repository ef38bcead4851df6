using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Net;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Literal segments such as "all", "code" and "get-set" outrank the "{id}" parameter in ASP.NET
    /// Core routing, so "api/core/system/all" reaches GetAll and never GetById. The "{id}" template
    /// has no ":int" constraint, so route order does not decide this; segment precedence does.
    /// </summary>
    [Route("api/core/system")]
    [ApiController]
    public class SystemController : ControllerBase
    {
        /// <summary>
        /// The logger is stored and null-checked, but no action in this class writes to it, so
        /// every log entry for these routes comes from elsewhere in the pipeline.
        /// </summary>
        private readonly Microsoft.Extensions.Logging.ILogger<SystemController> _logger;
        private readonly IMapper _mapper;
        private readonly ISystemService _systemService;

        /// <summary>
        /// All three dependencies come from dependency injection. The guards below make a missing
        /// registration fail when the controller is created, not later inside the first request
        /// that touches the missing service.
        /// </summary>
        public SystemController(
            Microsoft.Extensions.Logging.ILogger<SystemController> logger,
            IMapper mapper,
            ISystemService systemService
            )
        {
            // Each field is assigned once here and is readonly after that, so the actions can use
            // the fields without null checks.
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new System.ArgumentNullException(nameof(mapper));
            _systemService = systemService ?? throw new System.ArgumentNullException(nameof(systemService));
        }

        /// <summary>
        /// Obtiene un registro de tipo <see cref="CatSystemDTO"/> por su id number.
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.<br/>
        /// 404: Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con el id proporcionado.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda del registro.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.</response>
        /// <response code="404">Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró registro con el id proporcionado.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda del registro.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="id">Identificador numerico único del registro.</param>
        /// <returns>Objeto que representa un identificador tipo <see cref="CatSystemDTO"></see></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSystemDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The actions read only Ok, so this body alone never produces the documented 404, 400
            // or 500 responses. Those codes have to come from the service call, the filter or the
            // pipeline. Any new not-found or error handling should match the
            // BaseBadRequestApiResponse shape that Swagger advertises.
            var baseObject = await this._systemService.GetById(id);
            // The entity is mapped to the DTO before it is wrapped, so the client only ever
            // receives the DTO shape. This requires an AutoMapper map from the service's return
            // type to CatSystemDTO. Without that map, AutoMapper throws at run time instead of at
            // compile time.
            var rtnObject = _mapper.Map<CatSystemDTO>(baseObject);
            // Every action wraps its payload the same way, through
            // ResponseHelper.SetSuccessResponseWithData. The declared return type is
            // ActionResult<object>, so the ProducesResponseType attributes are what describe the
            // real body to Swashbuckle. They must be kept in step with the DTO that is actually
            // mapped.
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }

        /// <summary>
        /// Obtiene un registro de tipo <see cref="ViewCatSystemDTO"/> por su id number.
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.<br/>
        /// 404: Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con el id proporcionado.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda del registro.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.</response>
        /// <response code="404">Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró registro con el id proporcionado.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda del registro.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="id">Identificador numerico único del registro.</param>
        /// <returns>Objeto que representa un elemento tipo <see cref="ViewCatSystemDTO"></see></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSystemDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The "full" route uses its own service call and maps to ViewCatSystemDTO. Detail
            // level is therefore chosen by which service method runs, not by a flag passed to a
            // shared method.
            var baseObject = await this._systemService.GetFullById(id);
            // This needs a map from the GetFullById result to ViewCatSystemDTO. Changing the
            // target type here also means changing the ProducesResponseType above it.
            var rtnObject = _mapper.Map<ViewCatSystemDTO>(baseObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }

        /// <summary>
        /// Obtiene un registro de tipo <see cref="ViewCatSystemBaseDTO"/> por su id number.
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.<br/>
        /// 404: Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con el id proporcionado.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda del registro.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.</response>
        /// <response code="404">Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró registro con el id proporcionado.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda del registro.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="id">Identificador numerico único del registro.</param>
        /// <returns>Objeto que representa un elemento tipo <see cref="ViewCatSystemBaseDTO"></see></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSystemBaseDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "base" variant follows the same pattern, calling GetBaseById and producing
            // ViewCatSystemBaseDTO.
            var baseObject = await this._systemService.GetBaseById(id);
            // This needs a map from the GetBaseById result to ViewCatSystemBaseDTO.
            var rtnObject = _mapper.Map<ViewCatSystemBaseDTO>(baseObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }

        /// <summary>
        /// Obtiene un conjunto de registros tipo <see cref="CatSystemDTO"/> mediante una lista de id number.
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.<br/>
        /// 404: Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con los id proporcionados.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda de los registros.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.</response>
        /// <response code="404">Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con los id proporcionados.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda de los registros.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="ids">Lista de identificadores numericos unicos de los registros.</param>
        /// <returns>Objeto que representa un conjunto de identificadores tipo <see cref="System.Collections.Generic.List{CatSystemDTO}"></see></returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<System.Collections.Generic.List<CatSystemDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] System.Collections.Generic.List<int> ids)
        {
            // The ids arrive as a JSON array in the POST body, for example [3, 7, 9]. The list
            // goes to the service exactly as received. Nothing here removes duplicates, rejects an
            // empty list, or limits its size.
            var baseObjectList = await this._systemService.GetSetByIds(ids);
            // The result is mapped as a whole list, so the number and order of items follow
            // whatever the service returns. Neither is tied to the order or count of the requested
            // ids.
            var rtnObject = _mapper.Map<System.Collections.Generic.List<CatSystemDTO>>(baseObjectList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }

        /// <summary>
        /// Obtiene un conjunto de registros tipo <see cref="ViewCatSystemDTO"/> mediante una lista de id number.
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.<br/>
        /// 404: Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con los id proporcionados.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda de los registros.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.</response>
        /// <response code="404">Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con los id proporcionados.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda de los registros.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="ids">Lista de identificadores numericos unicos de los registros.</param>
        /// <returns>Objeto que representa un conjunto de identificadores tipo <see cref="System.Collections.Generic.List{ViewCatSystemDTO}"></see></returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<System.Collections.Generic.List<ViewCatSystemDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] System.Collections.Generic.List<int> ids)
        {
            // Full-detail set lookup. The same body rules apply as for get-set/id: the list is
            // passed through untouched.
            var baseObjectList = await this._systemService.GetFullSetByIds(ids);
            // This maps each element to ViewCatSystemDTO and relies on the same element map as
            // GetFullById.
            var rtnObject = _mapper.Map<System.Collections.Generic.List<ViewCatSystemDTO>>(baseObjectList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }

        /// <summary>
        /// Obtiene un conjunto de registros tipo <see cref="ViewCatSystemBaseDTO"/> mediante una lista de id number.
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.<br/>
        /// 404: Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con los id proporcionados.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda de los registros.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.</response>
        /// <response code="404">Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con los id proporcionados.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda de los registros.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="ids">Lista de identificadores numericos unicos de los registros.</param>
        /// <returns>Objeto que representa un conjunto de identificadores tipo <see cref="System.Collections.Generic.List{ViewCatSystemBaseDTO}"></see></returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<System.Collections.Generic.List<ViewCatSystemBaseDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] System.Collections.Generic.List<int> ids)
        {
            // Base-detail set lookup. The list is passed through untouched, as in the other set
            // routes.
            var baseObjectList = await this._systemService.GetBaseSetByIds(ids);
            // This maps each element to ViewCatSystemBaseDTO and relies on the same element map as
            // GetBaseById.
            var rtnObject = _mapper.Map<System.Collections.Generic.List<ViewCatSystemBaseDTO>>(baseObjectList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }

        /// <summary>
        /// Obtiene un registro de tipo <see cref="CatSystemDTO"/> por su clave.
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.<br/>
        /// 404: Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con la clave proporcionada.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda del registro.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.</response>
        /// <response code="404">Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró registro con la clave proporcionada.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda del registro.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="code">Identificador textual único del registro.</param>
        /// <returns>Objeto que representa el elemento tipo <see cref="CatSystemDTO"></see></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatSystemDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the path segment and is handed over as received. Nothing here
            // trims it or changes its case, so any matching rules belong to the service.
            var baseObject = await this._systemService.GetByCode(code);
            // This reuses the CatSystemDTO map that GetById uses, so lookup by id and lookup by
            // code return the same shape.
            var rtnObject = _mapper.Map<CatSystemDTO>(baseObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }

        /// <summary>
        /// Obtiene un registro de tipo <see cref="ViewCatSystemDTO"/> por su clave.
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.<br/>
        /// 404: Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con la clave proporcionada.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda del registro.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.</response>
        /// <response code="404">Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró registro con la clave proporcionada.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda del registro.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="code">Identificador textual único del registro.</param>
        /// <returns>Objeto que representa el elemento tipo <see cref="ViewCatSystemDTO"></see></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSystemDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the code-based counterpart of GetFullById and returns the same
            // ViewCatSystemDTO shape.
            var baseObject = await this._systemService.GetFullByCode(code);
            var rtnObject = _mapper.Map<ViewCatSystemDTO>(baseObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }

        /// <summary>
        /// Obtiene un registro de tipo <see cref="ViewCatSystemBaseDTO"/> por su clave.
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.<br/>
        /// 404: Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró ningún registro con la clave proporcionada.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda del registro.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvo el registro.</response>
        /// <response code="404">Se devuelve cuando la búsqueda se realizó sin problemas pero no se encontró registro con la clave proporcionada.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda del registro.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="code">Identificador textual único del registro.</param>
        /// <returns>Objeto que representa el elemento tipo <see cref="ViewCatSystemBaseDTO"></see></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatSystemBaseDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the code-based counterpart of GetBaseById and returns the same
            // ViewCatSystemBaseDTO shape.
            var baseObject = await this._systemService.GetBaseByCode(code);
            var rtnObject = _mapper.Map<ViewCatSystemBaseDTO>(baseObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }

        /// <summary>
        /// Obtiene todos los registros de tipo <see cref="CatSystemDTO"/>
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda de los registros.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda de los registros.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="cmmKeyword">Keyword para aplicar un filtrado general en la búsqueda de los registros.</param>
        /// <returns>Objeto que representa el conjunto de elementos tipo <see cref="System.Collections.Generic.List{CatSystemDTO}"></see></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<System.Collections.Generic.List<CatSystemDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
        {
            // cmmKeyword is optional. When the query string omits it, null is passed through, and
            // how null or an empty value filters is up to the service. Unlike the lookups, these
            // "all" routes declare no 404. An empty match is therefore expected to come back as a
            // 200 with an empty list.
            var baseObjectList = await this._systemService.GetAll(cmmKeyword);
            // Mapping to a List means the client always receives a JSON array inside the success
            // wrapper, never a single object.
            var rtnObject = _mapper.Map<System.Collections.Generic.List<CatSystemDTO>>(baseObjectList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }

        /// <summary>
        /// Obtiene todos los registros de tipo <see cref="ViewCatSystemDTO"/>
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda de los registros.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda de los registros.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="cmmKeyword">Keyword para aplicar un filtrado general en la búsqueda de los registros.</param>
        /// <returns>Objeto que representa el conjunto de elementos tipo <see cref="System.Collections.Generic.List{ViewCatSystemDTO}"></see></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<System.Collections.Generic.List<ViewCatSystemDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            // This works like GetAll but uses the full-detail service call and the
            // ViewCatSystemDTO element map.
            var baseObjectList = await this._systemService.GetAllFull(cmmKeyword);
            var rtnObject = _mapper.Map<System.Collections.Generic.List<ViewCatSystemDTO>>(baseObjectList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }

        /// <summary>
        /// Obtiene todos los registros de tipo <see cref="ViewCatSystemBaseDTO"/>
        /// </summary>
        /// <remarks>
        /// Tipos de <see cref="System.Net.HttpStatusCode"/> de respuestas:<br/>
        /// 200: Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.<br/>
        /// 400: Se devuelve cuando surgió algún problema durante la búsqueda de los registros.<br/>
        /// 500: Se devuelve cuando a ocurrido un error interno no controlado.
        /// </remarks>
        /// <response code="200">Se devuelve cuando la búsqueda se completó exitosamente y se obtuvieron los registros.</response>
        /// <response code="400">Se devuelve cuando surgió algún problema durante la búsqueda de los registros.</response>
        /// <response code="500">Se devuelve cuando a ocurrido un error interno no controlado.</response>
        /// <param name="cmmKeyword">Keyword para aplicar un filtrado general en la búsqueda de los registros.</param>
        /// <returns>Objeto que representa el conjunto de elementos tipo <see cref="System.Collections.Generic.List{ViewCatSystemBaseDTO}"></see></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<System.Collections.Generic.List<ViewCatSystemBaseDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            // This works like GetAll but uses the base-detail service call and the
            // ViewCatSystemBaseDTO element map.
            var baseObjectList = await this._systemService.GetAllBase(cmmKeyword);
            var rtnObject = _mapper.Map<System.Collections.Generic.List<ViewCatSystemBaseDTO>>(baseObjectList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(rtnObject));
        }
    }
}
