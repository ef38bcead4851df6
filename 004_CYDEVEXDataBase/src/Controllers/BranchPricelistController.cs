/*
 * Maps HTTP requests for branch pricelist records onto one injected BranchPricelistService, adding
 * nothing beyond picking a status code and a response wrapper. Reads come in three shapes: the
 * plain object, a "full" view and a "base" view. Each shape can be fetched by one route id, by a
 * posted id list, or as everything matching optional query filters. Reads return 200 wrapped by
 * ResponseHelper, inserts return 201 with the stored records, updates return 204 with no body, and
 * the active toggle returns 200 with a data-less envelope; service exceptions are not caught here.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller pour la gestion des listes de prix par agence.
    /// Route de base : api/database/branch-pricelist
    /// </summary>
    [Route("api/database/branch-pricelist")]
    [ApiController]
    public class BranchPricelistController : ControllerBase
    {
        private readonly ILogger<BranchPricelistController> _logger;
        /// <summary>
        /// The only collaborator used by the actions; each action awaits exactly one call on it and
        /// builds the HTTP response from its outcome.
        /// </summary>
        private readonly BranchPricelistService _branchPricelistService;

        /// <summary>
        /// Both dependencies come from the DI container; a null for either throws
        /// ArgumentNullException when the controller is created, before any action runs.
        /// </summary>
        public BranchPricelistController(
            ILogger<BranchPricelistController> logger,
            BranchPricelistService branchPricelistService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _branchPricelistService = branchPricelistService ?? throw new ArgumentNullException(nameof(branchPricelistService));
        }

        #region SELECT

        /// <summary>
        /// Returns one record by route id. In attribute routing the literal templates "all",
        /// "all/full" and "all/base" outrank this {id} template, so GET .../all never lands here. A
        /// non-numeric id fails int binding, and [ApiController] then answers 400 by default
        /// without running the body.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerBranchPricelistObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // No null or not-found check is done here; whatever the service returns, null
            // included, is wrapped into a 200 response.
            TerBranchPricelistObject branchPricelist = await _branchPricelistService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(branchPricelist));
        }

        /// <summary>
        /// Same lookup as GetById but through the service's GetFullById, returning the
        /// ViewTerBranchPricelistObject shape; GET .../7/full binds id = 7.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchPricelistObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewTerBranchPricelistObject branchPricelist = await _branchPricelistService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(branchPricelist));
        }

        /// <summary>
        /// Same lookup again through GetBaseById, returning the ViewTerBranchPricelistBaseObject
        /// shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchPricelistBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewTerBranchPricelistBaseObject branchPricelist = await _branchPricelistService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(branchPricelist));
        }

        /// <summary>
        /// Uses POST so the id list travels as a JSON array in the body, e.g. [3, 8, 12]; a body
        /// that is not an int array fails binding and gets the default [ApiController] 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerBranchPricelistObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is forwarded untouched, so an empty list, duplicate ids or unknown ids are
            // dealt with by the service alone.
            List<TerBranchPricelistObject> branchPricelists = await _branchPricelistService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(branchPricelists));
        }

        /// <summary>
        /// Batch counterpart of GetFullById, taking the same JSON id array as GetSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchPricelistObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewTerBranchPricelistObject> branchPricelists = await _branchPricelistService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(branchPricelists));
        }

        /// <summary>
        /// Batch counterpart of GetBaseById, taking the same JSON id array as GetSetByIds.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchPricelistBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewTerBranchPricelistBaseObject> branchPricelists = await _branchPricelistService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(branchPricelists));
        }

        /// <summary>
        /// All three query parameters are optional and bind to null when absent; GET
        /// .../all?cmmKeyword=x gives cmmKeyword = "x", spName = null and foreignValue = null. The
        /// declared responses list no 404, unlike the by-id reads.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerBranchPricelistObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters reach the service without validation, so how null or empty values narrow
            // the result is decided there.
            List<TerBranchPricelistObject> branchPricelists = await _branchPricelistService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(branchPricelists));
        }

        /// <summary>
        /// Same filters as GetAll, returning the full view shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchPricelistObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewTerBranchPricelistObject> branchPricelists = await _branchPricelistService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(branchPricelists));
        }

        /// <summary>
        /// Same filters as GetAll, returning the base view shape.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchPricelistBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewTerBranchPricelistBaseObject> branchPricelists = await _branchPricelistService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(branchPricelists));
        }

        #endregion

        #region INSERT

        /// <summary>
        /// Creates one record from the JSON body and answers with the record the service returns
        /// rather than the posted object.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<TerBranchPricelistObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] TerBranchPricelistObject branchPricelist)
        {
            TerBranchPricelistObject insertedBranchPricelist = await _branchPricelistService.Insert(branchPricelist);
            // StatusCode(201, ...) keeps the HTTP status in step with the Created code placed
            // inside the envelope; changing one without the other makes them disagree.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedBranchPricelist));
        }

        /// <summary>
        /// Batch insert taking a JSON array of records and answering 201 with the list the service
        /// returns.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerBranchPricelistObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<TerBranchPricelistObject> branchPricelists)
        {
            // The whole list goes to the service in a single call, so whether a partly failing
            // batch is kept or rolled back depends on the service.
            List<TerBranchPricelistObject> insertedBranchPricelists = await _branchPricelistService.BulkInsert(branchPricelists);
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedBranchPricelists));
        }

        #endregion

        #region UPDATE

        /// <summary>
        /// Answers 204 with no body even though Produces names JSON; the updated record is not sent
        /// back, so a caller needing it must read it again.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] TerBranchPricelistObject branchPricelist)
        {
            // Only completion matters here; an exception from the service propagates out before
            // NoContent is reached.
            await _branchPricelistService.Update(branchPricelist);
            return NoContent();
        }

        /// <summary>
        /// Batch update in one service call, with the same 204 no-body answer as Update.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TerBranchPricelistObject> branchPricelists)
        {
            await _branchPricelistService.BulkUpdate(branchPricelists);
            return NoContent();
        }

        #endregion

        #region ACTIONS

        /// <summary>
        /// Both values come from the path: PATCH .../5/active/false binds id = 5 and isActive =
        /// false. A segment that does not parse as a bool fails binding and gets the default 400.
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
            await _branchPricelistService.SetActiveById(id, isActive);
            // The envelope carries only the success marker and no record, unlike the read actions.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
    }
}
