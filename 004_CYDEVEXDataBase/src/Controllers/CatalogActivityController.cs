/*
 * Serves catalog activities over HTTP by handing each request to the injected
 * CatalogActivityService and wrapping its result. Reads come in three shapes (default, full and
 * base) for one id, for a posted id list, or for the whole set narrowed by optional query values.
 * Writes cover single and bulk insert, single and bulk update, and setting the active flag. Each
 * action awaits exactly one service call and builds its reply through ResponseHelper, so lookups
 * and not-found handling rest with the service, the IdentifierFilter on every action, or the
 * pipeline around them. No action catches exceptions, so anything the service throws leaves the
 * action unhandled.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix. Literal templates take precedence over
    /// parameters, so GET all is routed to GetAll and not to GetById with id "all".
    /// </summary>
    [Route("api/database/catalog-activity")]
    [ApiController]
    public class CatalogActivityController : ControllerBase
    {
        private readonly ILogger<CatalogActivityController> _logger;
        /// <summary>
        /// The field is typed as the concrete service class rather than an interface, so the
        /// container must register that class itself for this constructor to resolve.
        /// </summary>
        private readonly Services.Implementations.CatalogActivityService _catalogActivityService;

        /// <summary>
        /// Both null checks make a misconfigured container fail when the controller is built,
        /// before any action can run.
        /// </summary>
        public CatalogActivityController(ILogger<CatalogActivityController> logger, Services.Implementations.CatalogActivityService catalogActivityService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _catalogActivityService = catalogActivityService ?? throw new ArgumentNullException(nameof(catalogActivityService));
        }

        #region Interfaces Methodes

        /// <summary>
        /// The {id} segment has no :int constraint, so a value like abc still matches this template
        /// and only fails later, when it is bound to the int parameter.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogActivityFullObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is wrapped as is, with no null check here, so whether a missing
            // id yields 404 depends on what the service returns or throws.
            var result = await _catalogActivityService.GetById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// This is the same lookup as GetById, but it asks the service for the full view; across
        /// the three single-id reads only the service method differs.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogActivityObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var result = await _catalogActivityService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// This is the base-view variant of the single-id read, and it is bound and wrapped exactly
        /// like the other two.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogActivityBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var result = await _catalogActivityService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// POST is used so the ids travel as a JSON array in the body, for example [3, 7, 12],
        /// rather than in the URL.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list reaches the service unchanged, so any duplicate ids, the result order and
            // missing ids are left entirely to the service.
            var results = await _catalogActivityService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// This is the full-view variant of the id-list read, and it is bound and wrapped like
        /// GetSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var results = await _catalogActivityService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// This is the base-view variant of the id-list read, and it is bound and wrapped like
        /// GetSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var results = await _catalogActivityService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// All three filters are optional and stay null when the query string omits them, so GET
        /// all?spName=x passes (null, "x", null). A non-numeric foreignValue fails binding.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityFullObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null,
                                                        [FromQuery] string? spName = null,
                                                        [FromQuery] int? foreignValue = null)
        {
            // Arguments are passed positionally, and both of the first two are strings, so
            // swapping them here would compile but send cmmKeyword where spName belongs.
            var results = await _catalogActivityService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// This takes the same optional filters as GetAll, forwarded in the same order to the
        /// full-view query.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null,
                                                            [FromQuery] string? spName = null,
                                                            [FromQuery] int? foreignValue = null)
        {
            var results = await _catalogActivityService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// This takes the same optional filters as GetAll, forwarded in the same order to the
        /// base-view query.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogActivityBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null,
                                                            [FromQuery] string? spName = null,
                                                            [FromQuery] int? foreignValue = null)
        {
            var results = await _catalogActivityService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// The response is built with StatusCodeEnum.Created and an explicit 201, not with
        /// CreatedAtAction, so no Location header is sent.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ViewCatCatalogActivityFullObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] ViewCatCatalogActivityFullObject catalogActivity)
        {
            // The reply carries the object the service returns rather than the posted one, so
            // whatever the service fills in during insert reaches the client.
            var insertedCatalogActivity = await _catalogActivityService.Insert(catalogActivity);

            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedCatalogActivity));
        }

        /// <summary>
        /// This mirrors Insert for a list: one service call for the whole list, then one 201 with
        /// the returned list and, again, no Location header.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewCatCatalogActivityFullObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<ViewCatCatalogActivityFullObject> catalogActivitys)
        {
            var result = await _catalogActivityService.BulkInsert(catalogActivitys);

            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] ViewCatCatalogActivityFullObject catalogActivity)
        {
            // Success is a bodyless 204, so a caller cannot read the stored row back from this
            // call and must issue a GET afterwards.
            await _catalogActivityService.Update(catalogActivity);

            return NoContent();
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<ViewCatCatalogActivityFullObject> catalogActivitys)
        {
            // The whole list goes to the service in one call, and the 204 is sent only after that
            // call completes without throwing. A failure therefore surfaces as an exception rather
            // than as a per-row result here.
            await _catalogActivityService.BulkUpdate(catalogActivitys);

            return NoContent();
        }

        /// <summary>
        /// Both values bind from the path, so PATCH 5/active/false targets id 5 with isActive
        /// false. A segment that does not parse as a bool fails binding.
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
            await _catalogActivityService.SetActiveById(id, isActive);

            // Unlike Update, this answers 200 with a success envelope that carries no data, rather
            // than 204, which matches the declared BaseSuccessApiResponse type.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
