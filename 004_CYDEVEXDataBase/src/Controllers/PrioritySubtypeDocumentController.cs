/*
 * Exposes the priority subtype document records over HTTP under one route prefix, with a thin
 * action for each lookup, list, insert, update and activation operation. Each action forwards its
 * route, query or body values to the injected PrioritySubtypeDocumentService and wraps the result
 * with ResponseHelper, so querying and persistence rules live in the service. Lookups come in
 * three shapes (plain object, "full" view and "base" view) keyed by id, by code, by a list of ids
 * or by optional filters. Each action also carries [IdentifierFilter], which runs around the
 * action before the service call.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// All routes below are relative to this prefix. Literal segments such as "all", "code" and
    /// "get-set" take routing precedence over the "{id}" parameter, so a request like "all/full"
    /// reaches GetAllFull rather than GetFullById with id "all".
    /// </summary>
    [Route("api/database/priority-subtype-document")]
    [ApiController]
    public class PrioritySubtypeDocumentController : ControllerBase
    {
        /// <summary>
        /// Injected logger; none of the actions below write to it.
        /// </summary>
        private readonly ILogger<PrioritySubtypeDocumentController> _logger;
        /// <summary>
        /// The service is injected as the concrete class rather than an interface, so the DI
        /// container must have PrioritySubtypeDocumentService itself registered or the controller
        /// cannot be constructed.
        /// </summary>
        private readonly PrioritySubtypeDocumentService _prioritySubtypeDocumentService;

        /// <summary>
        /// Both dependencies are checked here so that a missing registration fails when the
        /// controller is built, not later inside an action with a NullReferenceException.
        /// </summary>
        public PrioritySubtypeDocumentController(ILogger<PrioritySubtypeDocumentController> logger, PrioritySubtypeDocumentService prioritySubtypeDocumentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _prioritySubtypeDocumentService = prioritySubtypeDocumentService ?? throw new ArgumentNullException(nameof(prioritySubtypeDocumentService));
        }

        #region GET
        /// <summary>
        /// Returns the plain record for one numeric id. With [ApiController], an id segment that
        /// does not bind to int yields an automatic 400 before this body runs; the declared 404 and
        /// 500 responses must come from the service or the filters, since the action always answers
        /// Ok.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocPrioritySubtypeDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            DocPrioritySubtypeDocumentObject prioritySubtypeDocument = await _prioritySubtypeDocumentService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocument));
        }
        /// <summary>
        /// Same lookup by id as GetById, but returns the ViewDocPrioritySubtypeDocumentObject shape
        /// produced by the service's GetFullById.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPrioritySubtypeDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewDocPrioritySubtypeDocumentObject prioritySubtypeDocument = await _prioritySubtypeDocumentService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocument));
        }
        /// <summary>
        /// Same lookup by id, returning the ViewDocPrioritySubtypeDocumentBaseObject shape from the
        /// service's GetBaseById; the three id routes differ only in which service method and
        /// result type they use.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPrioritySubtypeDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewDocPrioritySubtypeDocumentBaseObject prioritySubtypeDocument = await _prioritySubtypeDocumentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocument));
        }

        /// <summary>
        /// Fetches several records at once; the ids come from the JSON body (for example [3, 7,
        /// 12]), which is why this read uses POST. The list is passed to GetSetByIds unchanged, so
        /// handling of empty lists, duplicates or unknown ids is decided by the service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPrioritySubtypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            List<DocPrioritySubtypeDocumentObject> prioritySubtypeDocuments = await _prioritySubtypeDocumentService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocuments));
        }

        /// <summary>
        /// Body-driven set lookup like GetSetByIds, returning the full view shape for each id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPrioritySubtypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocPrioritySubtypeDocumentObject> prioritySubtypeDocuments = await _prioritySubtypeDocumentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocuments));
        }

        /// <summary>
        /// Body-driven set lookup like GetSetByIds, returning the base view shape for each id.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPrioritySubtypeDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewDocPrioritySubtypeDocumentBaseObject> prioritySubtypeDocuments = await _prioritySubtypeDocumentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocuments));
        }

        /// <summary>
        /// Looks a record up by its string code instead of its id. Because the first segment "code"
        /// is a literal, "code/full" binds code = "full" here rather than reaching GetFullById with
        /// id "code".
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocPrioritySubtypeDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            DocPrioritySubtypeDocumentObject prioritySubtypeDocument = await _prioritySubtypeDocumentService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocument));
        }
        /// <summary>
        /// Code lookup returning the full view shape; the trailing "full" literal separates it from
        /// GetByCode.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPrioritySubtypeDocumentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewDocPrioritySubtypeDocumentObject prioritySubtypeDocument = await _prioritySubtypeDocumentService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocument));
        }
        /// <summary>
        /// Code lookup returning the base view shape; the trailing "base" literal separates it from
        /// GetByCode.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPrioritySubtypeDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewDocPrioritySubtypeDocumentBaseObject prioritySubtypeDocument = await _prioritySubtypeDocumentService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocument));
        }

        /// <summary>
        /// Lists records with three optional filters read from the query string, e.g.
        /// "all?cmmKeyword=x&amp;foreignValue=5". Omitted parameters arrive as null. Unlike the
        /// single-item routes, no 404 is declared here.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPrioritySubtypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The three filters are passed through untouched and in this order; how the service
            // applies them, including the case where all are null, is decided inside GetAll.
            List<DocPrioritySubtypeDocumentObject> prioritySubtypeDocuments = await _prioritySubtypeDocumentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocuments));
        }
        /// <summary>
        /// Filtered list like GetAll, returning the full view shape; it accepts the same three
        /// optional query parameters.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPrioritySubtypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewDocPrioritySubtypeDocumentObject> prioritySubtypeDocuments = await _prioritySubtypeDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocuments));
        }
        /// <summary>
        /// Filtered list like GetAll, returning the base view shape; it accepts the same three
        /// optional query parameters.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPrioritySubtypeDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            List<ViewDocPrioritySubtypeDocumentBaseObject> prioritySubtypeDocuments = await _prioritySubtypeDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(prioritySubtypeDocuments));
        }
        #endregion

        #region POST
        /// <summary>
        /// Creates one record from the JSON body and answers 201 with the object returned by the
        /// service rather than the object that was posted, so any values filled in during insertion
        /// reach the caller.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocPrioritySubtypeDocumentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] DocPrioritySubtypeDocumentObject prioritySubtypeDocument)
        {
            DocPrioritySubtypeDocumentObject insertedPrioritySubtypeDocument = await _prioritySubtypeDocumentService.Insert(prioritySubtypeDocument);
            // Uses SetResponseWithData with an explicit Created code instead of
            // SetSuccessResponseWithData, so the response body status matches the 201 HTTP status.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedPrioritySubtypeDocument));
        }
        /// <summary>
        /// Bulk form of Insert: the whole list goes to the service in one call, and the 201 body
        /// carries the list the service returns.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocPrioritySubtypeDocumentObject>>), 201)]
            [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocPrioritySubtypeDocumentObject> prioritySubtypeDocuments)
        {
            List<DocPrioritySubtypeDocumentObject> insertedPrioritySubtypeDocuments = await _prioritySubtypeDocumentService.BulkInsert(prioritySubtypeDocuments);
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedPrioritySubtypeDocuments));
        }
        #endregion

        #region PUT
        /// <summary>
        /// Updates one record from the JSON body; the record to change is identified by data inside
        /// the body, as the route carries no id.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] DocPrioritySubtypeDocumentObject prioritySubtypeDocument)
        {
            await _prioritySubtypeDocumentService.Update(prioritySubtypeDocument);
            // 204 No Content carries no body, so no ResponseHelper wrapper is built here despite
            // the JSON Produces attribute.
            return NoContent();
        }
        /// <summary>
        /// Bulk form of Update: the list is handed to the service in one call and a 204 is returned
        /// once that call completes without throwing.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocPrioritySubtypeDocumentObject> prioritySubtypeDocuments)
        {
            await _prioritySubtypeDocumentService.BulkUpdate(prioritySubtypeDocuments);
            return NoContent();
        }
        #endregion

        #region PATCH
        /// <summary>
        /// Switches the active flag of the record with this id, e.g. "5/active/false". A value that
        /// does not bind to bool yields an automatic 400 under [ApiController].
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
            await _prioritySubtypeDocumentService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        /// <summary>
        /// Same activation switch as SetActiveById, but the record is found by its code; success
        /// answers 200 with a body that has no data.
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
            await _prioritySubtypeDocumentService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
