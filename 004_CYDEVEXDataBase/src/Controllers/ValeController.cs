/*
 * Exposes HTTP endpoints under api/database/vale and forwards each request to a single injected
 * ValeService, so every action is one awaited service call followed by building the HTTP response.
 * Reads come in three shapes (the plain object, a "full" view and a "base" view). Each shape is
 * offered by id, by code, by a posted list of ids and as a filtered list. Writes cover single and
 * bulk insert, single and bulk update, and switching the active flag by id or by code. The
 * controller keeps no per-request state beyond the injected logger and service, and the endpoints
 * do not depend on one another or on call order.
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
    /// Literal segments such as "all", "code" and "get-set" take precedence over the "{id}"
    /// parameter in routing. For example, GET api/database/vale/all reaches GetAll rather than
    /// GetById with id "all".
    /// </summary>
    [Route("api/database/vale")]
    [ApiController]
    public class ValeController : ControllerBase
    {
        /// <summary>
        /// Assigned once in the constructor and read-only afterwards.
        /// </summary>
        private readonly ILogger<ValeController> _logger;
        /// <summary>
        /// The concrete ValeService type is injected rather than an interface, so the container
        /// must be able to resolve that exact class for this controller to be built.
        /// </summary>
        private readonly ValeService _valeService;

        /// <summary>
        /// Both dependencies come from dependency injection, and the controller is created per
        /// request in ASP.NET Core.
        /// </summary>
        public ValeController(ILogger<ValeController> logger, ValeService valeService)
        {
            // The null check makes a misconfigured construction fail immediately with the
            // parameter name, instead of failing later on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _valeService = valeService ?? throw new ArgumentNullException(nameof(valeService));
        }

        /// <summary>
        /// Récupère un OrtVale par son ID
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtValeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Under [ApiController], a non-integer id such as "abc" fails model binding and
            // produces an automatic 400 before this line runs. The id reaches the service
            // unchanged.
            var result = await _valeService.GetById(id);
            // This method builds only a 200 response. The 404, 400 and 500 entries above are
            // documentation metadata, not branches in this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupère un OrtVale complet avec navigation properties
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtValeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The "full" variant differs from GetById only in the service method called and the
            // view type declared for the response.
            var result = await _valeService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupère un OrtVale avec données de base sans relations complexes
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtValeBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, but the "base" variant is requested from the service.
            var result = await _valeService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupère plusieurs OrtVales par leurs IDs
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtValeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This uses POST so the id list travels in the JSON body rather than the URL. A body
            // of [] binds to an empty list and is passed on as-is. An empty request body is
            // rejected by default for a [FromBody] parameter under [ApiController].
            var result = await _valeService.GetSetByIds(ids);
            // Whatever list the service returns is wrapped as-is. No count or order check against
            // the requested ids happens here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupère plusieurs OrtVales complets par leurs IDs
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtValeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as GetSetByIds, routed to the "full" variant of the lookup.
            var result = await _valeService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupère plusieurs OrtVales avec données de base par leurs IDs
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtValeBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as GetSetByIds, routed to the "base" variant of the lookup.
            var result = await _valeService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupère un OrtVale par son code
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtValeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route segment after the literal "code" and passed through
            // without trimming or case changes here.
            var result = await _valeService.GetByCode(code);
            // Matches GetById in response handling, so the declared 404 is not produced by this
            // method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupère un OrtVale complet par son code
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtValeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The "full" view looked up by code rather than by id.
            var result = await _valeService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupère un OrtVale avec données de base par son code
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtValeBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The "base" view looked up by code rather than by id.
            var result = await _valeService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupère tous les OrtVales avec filtres optionnels
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtValeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Each filter is optional and independently nullable. For example, GET
            // .../all?spName=x calls the service with (null, "x", null). A non-numeric
            // foreignValue fails binding and yields an automatic 400.
            var result = await _valeService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupère tous les OrtVales complets avec filtres optionnels
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtValeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same query binding as GetAll, with the same three filters forwarded to the "full"
            // listing.
            var result = await _valeService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Récupère tous les OrtVales avec données de base et filtres optionnels
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtValeBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Same query binding as GetAll, with the same three filters forwarded to the "base"
            // listing.
            var result = await _valeService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Insère un nouvel OrtVale
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<OrtValeObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] OrtValeObject vale)
        {
            // Whatever object the service returns is sent back to the caller, so any values it
            // fills in during insertion reach the response.
            var result = await _valeService.Insert(vale);
            // StatusCode is used instead of CreatedAtAction, so the 201 carries the wrapped entity
            // in its body but no Location header.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Insère plusieurs nouveaux OrtVales
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<OrtValeObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<OrtValeObject> vales)
        {
            // The whole list is handed to the service in one call. How partial failures are
            // handled is decided there, not in this action.
            var result = await _valeService.BulkInsert(vales);
            // Same 201 construction as Insert, wrapping the returned list.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Met à jour un OrtVale existant
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] OrtValeObject vale)
        {
            // The object identifies the record to change through its own contents; no id is taken
            // from the route. Any exception from the service propagates, and NoContent is reached
            // only if the call completes.
            await _valeService.Update(vale);
            // A 204 has no body, so the caller receives no copy of the updated record despite the
            // JSON Produces attribute.
            return NoContent();
        }

        /// <summary>
        /// Met à jour plusieurs OrtVales existants
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<OrtValeObject> vales)
        {
            // All objects are passed in one service call, followed by the same 204 without a body
            // as Update.
            await _valeService.BulkUpdate(vales);
            return NoContent();
        }

        /// <summary>
        /// Active ou désactive un OrtVale par son ID
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive binds from the route text. "true" and "false" parse case-insensitively, and
            // any other text fails binding and gives an automatic 400.
            await _valeService.SetActiveById(id, isActive);
            // A success envelope with no data is returned, so the caller gets no updated record.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Active ou désactive un OrtVale par son code
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same toggle as SetActiveById, but the record is selected by code taken from the
            // route.
            await _valeService.SetActiveByCode(code, isActive);
            // Returns the same data-less success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
