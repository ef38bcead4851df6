/*
 * Exposes HTTP endpoints under api/database/state-type-document-subtype-document that read,
 * insert, update and toggle the active flag of records, each action handing its bound route, query
 * or body values unchanged to the single injected StateTypeDocumentSubtypeDocumentService and
 * wrapping what comes back. Reads come in three shapes (plain, full and base) and three scopes
 * (one id, a posted list of ids, or all records filtered by query values), plus lookups by subtype
 * document and by state code. Successful reads are wrapped by
 * ResponseHelper.SetSuccessResponseWithData and returned as 200, inserts return 201 with a Created
 * envelope, and updates return an empty 204. No action catches exceptions, so any error the
 * service raises is left unhandled at this level. Every action carries the IdentifierFilter
 * attribute.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controls StateTypeDocumentSubtypeDocuments
    /// </summary>
    [Route("api/database/state-type-document-subtype-document")]
    [ApiController]
    public class StateTypeDocumentSubtypeDocumentController : ControllerBase
    {
        #region private fields

        /// <summary>
        /// Object of the class <see cref="ILogger"/>
        /// </summary>
        private readonly ILogger<StateTypeDocumentSubtypeDocumentController> _logger;

        /// <summary>
        /// Object of the class <see cref="StateTypeDocumentSubtypeDocumentService"/>
        /// </summary>
        private readonly StateTypeDocumentSubtypeDocumentService _stateTypeDocumentSubtypeDocumentService;

        #endregion private fields

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="StateTypeDocumentSubtypeDocumentController"/> class.
        /// </summary>
        /// <param name="logger">Log writer object</param>
        /// <param name="stateTypeDocumentSubtypeDocumentService">StateTypeDocumentSubtypeDocument Service object</param>
        public StateTypeDocumentSubtypeDocumentController(ILogger<StateTypeDocumentSubtypeDocumentController> logger
            , StateTypeDocumentSubtypeDocumentService stateTypeDocumentSubtypeDocumentService)
        {
            // The ?? throw pattern makes a null logger fail with ArgumentNullException while the
            // controller is being constructed, so the problem appears as soon as a request is
            // routed here rather than later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The service is injected as the concrete class rather than an interface, so the
            // container must be able to resolve StateTypeDocumentSubtypeDocumentService itself; a
            // null value throws ArgumentNullException naming this parameter.
            _stateTypeDocumentSubtypeDocumentService = stateTypeDocumentSubtypeDocumentService ?? throw new ArgumentNullException(nameof(stateTypeDocumentSubtypeDocumentService));
        }

        #endregion constructors

        #region public methods

        /// <summary>
        /// Gets a record by its main key.
        /// </summary>
        /// <param name="id">Value for the main key</param>
        /// <returns>Record</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocStateTypeDocumentSubtypeDocumentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // id comes from the {id} route segment; with [ApiController], a segment that does not
            // parse as int (for example "abc") fails model binding and by default yields an
            // automatic 400 before this line runs. The awaited record is passed straight through
            // with no null check here, so how a missing id is reported depends on the service.
            var stateTypeDocumentSubtypeDocument = await _stateTypeDocumentSubtypeDocumentService.GetById(id);
            // Ok puts the envelope from SetSuccessResponseWithData in a 200 result; the declared
            // return type ActionResult<object> lets any envelope shape pass without a cast.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocument));
        }

        /// <summary>
        /// Gets a full record by its main key.
        /// </summary>
        /// <param name="id">Value for the main key</param>        
        /// <returns>Record</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentSubtypeDocumentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById but calls GetFullById; the route "{id}/full" has a literal
            // second segment, so GET .../5/full reaches this action while GET .../5 reaches
            // GetById.
            var stateTypeDocumentSubtypeDocumentFull = await _stateTypeDocumentSubtypeDocumentService.GetFullById(id);
            // The 200 data is declared as ViewDocStateTypeDocumentSubtypeDocumentObject, the full
            // shape, instead of the DocStateTypeDocumentSubtypeDocumentObject returned by GetById.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocumentFull));
        }

        /// <summary>
        /// Gets a base record by its main key.
        /// </summary>
        /// <param name="id">Value for the main key</param>        
        /// <returns>Record</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentSubtypeDocumentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Third variant of the single-id read; only the service method and the declared
            // response type differ from GetById and GetFullById, so a change to id handling has to
            // be repeated in all three actions.
            var stateTypeDocumentSubtypeDocumentBase = await _stateTypeDocumentSubtypeDocumentService.GetBaseById(id);
            // Wrapped exactly like the other single-id reads, with
            // ViewDocStateTypeDocumentSubtypeDocumentBaseObject declared as the data type.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocumentBase));
        }

        /// <summary>
        /// Gets a set of records from database by identifiers
        /// </summary>
        /// <param name="ids">List of identifiers</param>
        /// <returns>List of records</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentSubtypeDocumentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the POST body, e.g. [3, 7, 9], which is why this
            // read uses POST instead of GET. The list is forwarded as is, so duplicates, an empty
            // array or ids without a record are left to the service; with [ApiController], a
            // missing or non-array body fails binding and by default gets an automatic 400.
            var stateTypeDocumentSubtypeDocuments = await _stateTypeDocumentSubtypeDocumentService.GetSetByIds(ids);
            // The whole list is wrapped once, so the client receives a single envelope whose data
            // is the collection rather than one envelope per record.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocuments));
        }


        /// <summary>
        /// Gets a full set of records from database by identifiers
        /// </summary>
        /// <param name="ids">List of identifiers</param>
        /// <returns>List of records</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentSubtypeDocumentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Mirrors GetSetByIds on route get-set/full, passing the same posted id list to
            // GetFullSetByIds.
            var stateTypeDocumentSubtypeDocumentFulls = await _stateTypeDocumentSubtypeDocumentService.GetFullSetByIds(ids);
            // The data is declared as a list of the full view objects, wrapped once like the plain
            // set.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocumentFulls));
        }

        /// <summary>
        /// Gets a set of base records from database by identifiers
        /// </summary>
        /// <param name="ids">List of identifiers</param>
        /// <returns>List of records</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentSubtypeDocumentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Mirrors GetSetByIds on route get-set/base, passing the posted id list to
            // GetBaseSetByIds.
            var stateTypeDocumentSubtypeDocumentBases = await _stateTypeDocumentSubtypeDocumentService.GetBaseSetByIds(ids);
            // Same single-envelope wrapping as the other set reads, with a list of base objects as
            // data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocumentBases));
        }

        /// <summary>
        /// Gets all records
        /// </summary>
        /// <param name="cmmKeyword">Fuzzy search keyword</param>
        /// <param name="spName">Stored procedure name needed for special keyword search (not mandatory)</param>
        /// <param name="foreignValue">Foreign key value for special keyword search (not mandatory)</param>
        /// <returns>List of records</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentSubtypeDocumentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // Because "all" is a literal segment, attribute routing ranks this route above "{id}",
            // so GET .../all reaches this action instead of failing int binding in GetById. All
            // three query values are optional and any that are absent bind to null, so
            // ?cmmKeyword=abc&foreignValue=4 forwards ("abc", null, 4) and the service alone
            // decides what a null value changes.
            var stateTypeDocumentSubtypeDocuments = await _stateTypeDocumentSubtypeDocumentService.GetAll(cmmKeyword, spName, foreignValue);
            // Unlike the single-id reads, this action declares no 404 response, in keeping with a
            // list result that can simply be empty.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocuments));
        }

        /// <summary>
        /// Gets all full records
        /// </summary>
        /// <param name="cmmKeyword">Fuzzy search keyword</param>
        /// <param name="spName">Stored procedure name needed for special keyword search (not mandatory)</param>
        /// <param name="foreignValue">Foreign key value for special keyword search (not mandatory)</param>
        /// <returns>List of records</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentSubtypeDocumentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional query binding and null forwarding as GetAll, sent to GetAllFull on
            // route all/full.
            var stateTypeDocumentSubtypeDocumentFulls = await _stateTypeDocumentSubtypeDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
            // Returns the full-shape list in one 200 envelope, again with no 404 declared.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocumentFulls));
        }

        /// <summary>
        /// Gets all base records
        /// </summary>
        /// <param name="cmmKeyword">Fuzzy search keyword</param>
        /// <param name="spName">Stored procedure name needed for special keyword search (not mandatory)</param>
        /// <param name="foreignValue">Foreign key value for special keyword search (not mandatory)</param>
        /// <returns>List of records</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentSubtypeDocumentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional query binding and null forwarding as GetAll, sent to GetAllBase on
            // route all/base.
            var stateTypeDocumentSubtypeDocumentBases = await _stateTypeDocumentSubtypeDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
            // Returns the base-shape list in one 200 envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocumentBases));
        }

        /// <summary>
        /// Insert a record in database
        /// </summary>
        /// <param name="stateTypeDocumentSubtypeDocument">Record</param>
        /// <returns>Record inserted</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<DocStateTypeDocumentSubtypeDocumentObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] DocStateTypeDocumentSubtypeDocumentObject stateTypeDocumentSubtypeDocument)
        {
            // The body is bound to one DocStateTypeDocumentSubtypeDocumentObject and passed
            // unchanged; the client receives the value the service returns, not the object it
            // posted.
            var stateTypeDocumentSubtypeDocumentInserted = await _stateTypeDocumentSubtypeDocumentService.Insert(stateTypeDocumentSubtypeDocument);
            // Two codes are set independently: StatusCode sets HTTP 201, while
            // StatusCodeEnum.Created is the code SetResponseWithData places inside the envelope,
            // so changing one without the other makes header and body disagree. Because StatusCode
            // is used instead of CreatedAtAction, no Location header is added.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, stateTypeDocumentSubtypeDocumentInserted));
        }

        /// <summary>
        /// Insert a set of records in database
        /// </summary>
        /// <param name="stateTypeDocumentSubtypeDocuments">List of records</param>
        /// <returns>List of records inserted</returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<DocStateTypeDocumentSubtypeDocumentObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocStateTypeDocumentSubtypeDocumentObject> stateTypeDocumentSubtypeDocuments)
        {
            // The whole list goes to the service in a single call, so whether one bad record
            // affects the others is decided by BulkInsert, not by this action.
            var stateTypeDocumentSubtypeDocumentInserteds = await _stateTypeDocumentSubtypeDocumentService.BulkInsert(stateTypeDocumentSubtypeDocuments);
            // Same 201 header and Created envelope pairing as Insert, with the returned list as
            // data.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, stateTypeDocumentSubtypeDocumentInserteds));
        }

        /// <summary>
        /// Update a record in database
        /// </summary>
        /// <param name="stateTypeDocumentSubtypeDocument">Record</param>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] DocStateTypeDocumentSubtypeDocumentObject stateTypeDocumentSubtypeDocument)
        {
            // The record's key travels inside the body object, since the route is the fixed path
            // "update" with no id segment. Nothing from the awaited call is used; it only has to
            // complete without throwing for the 204 to follow.
            await _stateTypeDocumentSubtypeDocumentService.Update(stateTypeDocumentSubtypeDocument);
            // NoContent gives 204 with no body, so neither an envelope nor the stored record is
            // returned; a client that needs the saved values must read them again, for example
            // through GetById.
            return NoContent();
        }

        /// <summary>
        /// Update a set of records in database
        /// </summary>
        /// <param name="stateTypeDocumentSubtypeDocuments">List of records</param>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocStateTypeDocumentSubtypeDocumentObject> stateTypeDocumentSubtypeDocuments)
        {
            // The list is handed to the service in one call, as in BulkInsert, and any failure
            // surfaces from BulkUpdate.
            await _stateTypeDocumentSubtypeDocumentService.BulkUpdate(stateTypeDocumentSubtypeDocuments);
            // Same empty 204 as Update, with no per-record result in the response.
            return NoContent();
        }

        /// <summary>
        /// Sets a record to state active (value true in column active of record)
        /// </summary>
        /// <param name="id">Identifier of record</param>
        /// <param name="isActive">Active state of record</param>
        /// <returns>Empty response</returns>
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
            // Both values come from the route, e.g. PATCH .../12/active/false forwards (12,
            // false); isActive binds from text such as "true" or "false", and other text fails
            // binding with an automatic 400 by default. The same action therefore both activates
            // and deactivates a record.
            await _stateTypeDocumentSubtypeDocumentService.SetActiveById(id, isActive);
            // Unlike Update, success here returns 200 with an envelope from SetSuccessResponse
            // that carries no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Gets a set of records from database by identifiers
        /// </summary>
        /// <param name="idSubtypeDocumentSource">Id subtype document source</param>
        /// <param name="idStateTypeDocumentSource">Id state type document source</param>
        /// <returns>List of records</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("subtype-document/{idSubtypeDocumentSource}/state-type-document/{idStateTypeDocumentSource}/source")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(int idSubtypeDocumentSource, int idStateTypeDocumentSource)
        {
            // This second GetAll shares its C# name with the keyword search but not its route, and
            // attribute routing selects by route, so the overload causes no conflict. Both ids
            // come from the path and reach GetEstadosBySource in that order, subtype document
            // first and state type document second; the declared 200 data is a list of
            // DocStateTypeDocumentObject rather than this controller's own record type.
            var stateTypeDocumentSubtypeDocuments = await _stateTypeDocumentSubtypeDocumentService.GetEstadosBySource(idSubtypeDocumentSource, idStateTypeDocumentSource);
            // The list is wrapped once for a 200; no 404 is declared for this lookup.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocuments));
        }

        /// <summary>
        /// Gets a record from database by state code and subtype document
        /// </summary>
        /// <param name="codeStateTypeDocument">Code of the state type document</param>
        /// <param name="idSubtypeDocument">Id subtype document</param>
        /// <returns>Record</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code-state-type-document/{codeStateTypeDocument}/subtype-document/{idSubtypeDocument}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocStateTypeDocumentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByStateCodeAndIdSubtypeDocument(string codeStateTypeDocument, int idSubtypeDocument)
        {
            // codeStateTypeDocument is a string route segment, so it is taken as written after URL
            // decoding with no numeric parsing, and only idSubtypeDocument can fail binding. Both
            // values go to the service in route order, code first.
            var stateTypeDocumentSubtypeDocuments = await _stateTypeDocumentSubtypeDocumentService.GetByStateCodeAndIdSubtypeDocument(codeStateTypeDocument, idSubtypeDocument);
            // The declared 200 data is a single DocStateTypeDocumentObject, wrapped like the other
            // single-record reads.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocuments));
        }

        /// <summary>
        /// Gets a set of records from database by subtype document
        /// </summary>
        /// <param name="idSubtypeDocument">Id subtype document</param>
        /// <returns>List of records</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("subtype-document/{idSubtypeDocument}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByIdSubtypeDocument(int idSubtypeDocument)
        {
            // The route subtype-document/{idSubtypeDocument} binds one int segment, which is
            // forwarded alone to GetByIdSubtypeDocument.
            var stateTypeDocumentSubtypeDocuments = await _stateTypeDocumentSubtypeDocumentService.GetByIdSubtypeDocument(idSubtypeDocument);
            // The declared data is a list of DocStateTypeDocumentObject, and unlike the source
            // lookup this action also declares a 404 response.
            return Ok(ResponseHelper.SetSuccessResponseWithData(stateTypeDocumentSubtypeDocuments));
        }

        #endregion public methods
    }
}
