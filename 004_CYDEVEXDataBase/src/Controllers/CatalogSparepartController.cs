/*
 * Exposes catalog spare part records over HTTP, handing every request straight to the injected
 * CatalogSparepartService and wrapping what comes back with ResponseHelper. Reads come in three
 * shapes (the default, "full" and "base" variants): by one route id, by a list of ids sent in a
 * POST body, or as all records narrowed by optional query filters. Inserts answer 201 with the
 * stored data, updates answer 204 with no body, and the activation toggle answers 200 with a
 * data-free success envelope. The controller keeps no state beyond its two injected dependencies
 * and has no try/catch, so anything the service throws leaves the action as is.
 */
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// All action routes below are relative to this prefix; literal segments such as "all" and
    /// "get-set" outrank the "{id}" parameter in ASP.NET Core routing, so GET .../all reaches
    /// GetAll rather than GetById.
    /// </summary>
    [Route("api/database/catalog-sparepart")]
    [ApiController]
    public class CatalogSparepartController : ControllerBase
    {
        private readonly ILogger<CatalogSparepartController> _logger;
        /// <summary>
        /// Typed as the concrete service class, so dependency injection must register
        /// CatalogSparepartService under that exact type for this controller to be constructed.
        /// </summary>
        private readonly CatalogSparepartService _catalogSparepartService;

        /// <summary>
        /// Both null checks throw at construction, so a missing registration fails when the
        /// controller is built rather than on the first call that uses the dependency.
        /// </summary>
        public CatalogSparepartController(ILogger<CatalogSparepartController> logger, CatalogSparepartService catalogSparepartService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _catalogSparepartService = catalogSparepartService ?? throw new ArgumentNullException(nameof(catalogSparepartService));
        }

        /// <summary>
        /// IdentifierFilter is attached to every action in this controller individually rather than
        /// once on the class, so a new action added without it will not get it.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogSparepartFullObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route segment is bound to int; a non-numeric segment fails model binding, and
            // [ApiController] then answers 400 before this line runs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _catalogSparepartService.GetById(id)));
        }

        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogSparepartObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _catalogSparepartService.GetFullById(id)));
        }

        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogSparepartBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _catalogSparepartService.GetBaseById(id)));
        }

        /// <summary>
        /// POST is used for a read so the id list can travel as a JSON array in the request body,
        /// e.g. [3, 7, 12]; how empty lists or unknown ids are handled is left entirely to the
        /// service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _catalogSparepartService.GetSetByIds(ids)));
        }

        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _catalogSparepartService.GetFullSetByIds(ids)));
        }

        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _catalogSparepartService.GetBaseSetByIds(ids)));
        }

        /// <summary>
        /// Each filter defaults to null when absent from the query string, and all three are
        /// forwarded in the same order (cmmKeyword, spName, foreignValue) to the matching service
        /// method.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
                [FromQuery] string? cmmKeyword = null,
                [FromQuery] string? spName = null,
                [FromQuery] int? foreignValue = null)
        {
            // Unlike the id lookups, this endpoint declares no 404, so a filter that matches
            // nothing is expected to come back as a 200 with an empty list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _catalogSparepartService.GetAll(cmmKeyword, spName, foreignValue)));
        }

        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
                [FromQuery] string? cmmKeyword = null,
                [FromQuery] string? spName = null,
                [FromQuery] int? foreignValue = null)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _catalogSparepartService.GetAllFull(cmmKeyword, spName, foreignValue)));
        }

        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogSparepartBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
                [FromQuery] string? cmmKeyword = null,
                [FromQuery] string? spName = null,
                [FromQuery] int? foreignValue = null)
        {
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _catalogSparepartService.GetAllBase(cmmKeyword, spName, foreignValue)));
        }

        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ViewCatCatalogSparepartFullObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] ViewCatCatalogSparepartFullObject catalogSparepart)
        {
            // StatusCode is used instead of CreatedAtAction, so no Location header is set; passing
            // StatusCodeEnum.Created keeps the status inside the body envelope in step with the
            // HTTP 201, and the body carries whatever the service's Insert returns.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, await _catalogSparepartService.Insert(catalogSparepart)));
        }

        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewCatCatalogSparepartFullObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewCatCatalogSparepartFullObject> catalogSpareparts)
        {
            // Same pattern as the single insert, with the whole list handed to the service in one
            // call and its returned list placed in the body.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, await _catalogSparepartService.BulkInsert(catalogSpareparts)));
        }

        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] ViewCatCatalogSparepartFullObject catalogSparepart)
        {
            // Whatever the service returns is not used; this method itself only ever reaches the
            // 204 below, so the declared 404, 400 and 500 outcomes can only come from the service
            // throwing or from earlier pipeline stages.
            await _catalogSparepartService.Update(catalogSparepart);

            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewCatCatalogSparepartFullObject> catalogSpareparts)
        {
            // The entire list goes to the service in one call; whether a single bad item stops the
            // rest depends on the service, since nothing here inspects the items.
            await _catalogSparepartService.BulkUpdate(catalogSpareparts);

            return NoContent();
        }

        /// <summary>
        /// Both segments are model-bound, so {isActive} must parse as a bool (e.g. "true" or
        /// "false"); anything else fails binding and [ApiController] responds with 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _catalogSparepartService.SetActiveById(id, isActive);
            // Unlike Update, which returns 204, this toggle returns 200 with the success envelope
            // and no data, so callers must handle both response styles.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
