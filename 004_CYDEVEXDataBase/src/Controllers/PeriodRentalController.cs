/*
 * Exposes period rental records as an HTTP API under one base route. Each action binds its id,
 * code, id list, query filters or JSON body, awaits the matching method of the injected
 * PeriodRentalService, and wraps the result with ResponseHelper. Each lookup key has three read
 * shapes, returning AlqPeriodRentalObject, ViewAlqPeriodRentalObject or
 * ViewAlqPeriodRentalBaseObject. Inserts reply 201 with data, updates reply 204 with no body, and
 * active-flag changes reply 200 with a bare success envelope. The controller keeps no per-request
 * state beyond its two injected dependencies, so its actions can be called in any order. Every
 * action is also marked with IdentifierFilter.
 */
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Http.HttpResults;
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
    /// The class route is combined with each action route, so Id_Route resolves to
    /// api/database/period-rental/{id}. ApiController makes a binding failure, such as id=abc for
    /// an int parameter, answer 400 before the action body runs.
    /// </summary>
    [Route(BaseRoute)]
    [ApiController]
    public class PeriodRentalController : ControllerBase
    {

        #region **Routes**

        /// <summary>
        /// Every constant below is relative to this prefix; changing it moves all endpoints of the
        /// controller together.
        /// </summary>
        private const string BaseRoute = "api/database/period-rental";
        private const string JSONContentType = "application/json";
        /// <summary>
        /// {id} has no type constraint, so GET .../all and GET .../all/full reach the All routes
        /// only because routing ranks literal segments above parameter segments.
        /// </summary>
        private const string Id_Route = "{id}";
        private const string Id_FullRoute = "{id}/full";
        private const string Id_BaseRoute = "{id}/base";
        /// <summary>
        /// The set routes use POST because GetSetByIds and its siblings read the id list from the
        /// JSON body, for example [3, 7, 9], which a GET could not carry this way.
        /// </summary>
        private const string GetSet = "get-set";
        private const string GetFullSet = "get-set/full";
        private const string GetBaseSet = "get-set/base";
        /// <summary>
        /// Code routes sit under the literal code/ segment, so a code value can never be confused
        /// with an id or with the all routes.
        /// </summary>
        private const string Code_ByCode = "code/{code}";
        private const string Code_FullByCode = "code/{code}/full";
        private const string Code_BaseByCode = "code/{code}/base";
        private const string AllRoute = "all";
        private const string AllFullRoute = "all/full";
        private const string AllBaseRoute = "all/base";
        private const string InsertRoute = "insert";
        private const string InsertBulk = "insert/bulk";
        private const string UpdateRoute = "update";
        private const string UpdateBulk = "update/bulk";
        /// <summary>
        /// {isActive} binds to a bool, so the segment must read true or false, in any letter case.
        /// Any other text fails binding and yields 400.
        /// </summary>
        private const string Id_SetActiveRoute = "{id}/active/{isActive}";
        private const string ByCode_SetActiveRoute = "code/{code}/active/{isActive}";

        #endregion

        #region **Services**

        /// <summary>
        /// Injected dependencies are set once in the constructor and only read afterwards. The
        /// service is the concrete PeriodRentalService class, so dependency registration must
        /// provide that exact type.
        /// </summary>
        private readonly ILogger<PeriodRentalController> _logger;
        private readonly PeriodRentalService _periodRentalService;

        public PeriodRentalController(
            ILogger<PeriodRentalController> logger,
            PeriodRentalService periodRentalService
            )
        {
            // The null checks throw ArgumentNullException at construction, so no action needs to
            // test these fields before using them.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _periodRentalService = periodRentalService ?? throw new ArgumentNullException(
                nameof(periodRentalService));
        }

        #endregion

        #region **Public**

        #region **Getter**

        /// <summary>
        /// Returns one row by numeric id, wrapped in a success envelope with 200. The body always
        /// calls Ok, so the 404, 400 and 500 listed below are response metadata for API
        /// descriptions. Any such status must come from binding, the filter or an exception from
        /// the service call, not from this method.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(Id_Route)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqPeriodRentalObject>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Whatever the service returns, including null, is passed into the envelope unchanged;
            // this method adds no check of its own.
            AlqPeriodRentalObject objectResult = await _periodRentalService.GetById(id);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                        objectResult      
                    )
                );
        }

        /// <summary>
        /// Same lookup as GetById, but the service is asked for the ViewAlqPeriodRentalObject
        /// shape. The /full suffix, e.g. .../12/full, keeps this route apart from the plain read.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(Id_FullRoute)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqPeriodRentalObject>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            ViewAlqPeriodRentalObject objectResult = await _periodRentalService.GetFullById(id);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                        objectResult
                    )
                );
        }

        /// <summary>
        /// Same lookup again, returning the ViewAlqPeriodRentalBaseObject shape reached through the
        /// /base suffix, e.g. .../12/base.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(Id_BaseRoute)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqPeriodRentalBaseObject>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            ViewAlqPeriodRentalBaseObject objectResult = await _periodRentalService.GetBaseById(id);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                            objectResult
                        )
                );
        }

        /// <summary>
        /// Reads several rows in one call. The id list comes from the JSON body, and an empty array
        /// [] is handed to GetSetByIds as is, so the service's result decides the reply.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route(GetSet)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqPeriodRentalObject>>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is returned in whatever order and length the service produces; duplicate
            // ids in the request are not removed here.
            List<AlqPeriodRentalObject> setItems = await _periodRentalService.GetSetByIds(ids);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                        setItems
                    )
                );
        }

        /// <summary>
        /// Set read in the full shape; it takes the same body as GetSetByIds and differs only in
        /// the service method and element type.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route(GetFullSet)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqPeriodRentalObject>>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            List<ViewAlqPeriodRentalObject> setItems = await _periodRentalService.GetFullSetByIds(ids);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                        setItems
                    )
                );
        }

        /// <summary>
        /// Set read in the base shape, following the same body and reply pattern as the other two
        /// set reads.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route(GetBaseSet)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqPeriodRentalBaseObject>>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            List<ViewAlqPeriodRentalBaseObject> setItems = await _periodRentalService.GetBaseSetByIds(ids);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                            setItems
                        )
                );
        }

        /// <summary>
        /// Looks up a row by the text code taken from the route, e.g. .../code/ABC. The string is
        /// neither trimmed nor validated here before it reaches GetByCode.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(Code_ByCode)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqPeriodRentalObject>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            AlqPeriodRentalObject objectResult = await _periodRentalService.GetByCode(code);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                        objectResult
                    )
                );
        }

        /// <summary>
        /// Code lookup returning ViewAlqPeriodRentalObject, reached by adding /full after the code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(Code_FullByCode)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqPeriodRentalObject>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewAlqPeriodRentalObject objectResult = await _periodRentalService.GetFullByCode(code);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                        objectResult
                    )
                );
        }

        /// <summary>
        /// Code lookup returning ViewAlqPeriodRentalBaseObject, reached by adding /base after the
        /// code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(Code_BaseByCode)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqPeriodRentalBaseObject>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewAlqPeriodRentalBaseObject objectResult = await _periodRentalService.GetBaseByCode(code);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                            objectResult
                        )
                );
        }

        /// <summary>
        /// Lists rows with three optional query filters that stay null when absent, e.g.
        /// .../all?foreignValue=5 sends (null, null, 5) to GetAll. Unlike the single-row reads, no
        /// 404 is declared for this route.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(AllRoute)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqPeriodRentalObject>>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // The filters are forwarded by position, so their order must match the parameter order
            // of PeriodRentalService.GetAll.
            List<AlqPeriodRentalObject> objectResult = await _periodRentalService.GetAll(
                cmmKeyword,
                spName,
                foreignValue);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                        objectResult
                    )
                );
        }

        /// <summary>
        /// Full-shape listing with the same three optional filters, forwarded in the same order to
        /// GetAllFull.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(AllFullRoute)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqPeriodRentalObject>>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            List<ViewAlqPeriodRentalObject> objectResult = await _periodRentalService.GetAllFull(
                cmmKeyword,
                spName,
                foreignValue);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                        objectResult
                    )
                );
        }

        /// <summary>
        /// Base-shape listing with the same three optional filters, forwarded in the same order to
        /// GetAllBase.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route(AllBaseRoute)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqPeriodRentalBaseObject>>), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            List<ViewAlqPeriodRentalBaseObject> objectResult = await _periodRentalService.GetAllBase(
                cmmKeyword,
                spName,
                foreignValue);
            return
                Ok(
                    ResponseHelper.SetSuccessResponseWithData(
                        objectResult
                            )
                );
        }

        #endregion

        #region **Create**

        /// <summary>
        /// Stores one row from the JSON body and answers 201 with the object returned by the
        /// service rather than the posted one. StatusCode is used instead of CreatedAtAction, so
        /// the reply has no Location header.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route(InsertRoute)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseApiResponseWithData<AlqPeriodRentalObject>), StatusCodes.Status201Created)] // 201
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> Insert([FromBody] AlqPeriodRentalObject periodRental)
        {
            AlqPeriodRentalObject insertedObject = await _periodRentalService.Insert(periodRental);
            // The HTTP 201 is set here by StatusCode, separately from the StatusCodeEnum.Created
            // passed to ResponseHelper, so a change to one must be mirrored in the other.
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(
                    StatusCodeEnum.Created,
                    insertedObject
                ));
        }

        /// <summary>
        /// Stores a list of rows from the JSON body in one service call and answers 201 with the
        /// list the service returns.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route(InsertBulk)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<AlqPeriodRentalObject>>), StatusCodes.Status201Created)] // 201
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<AlqPeriodRentalObject> periodRentals)
        {
            // The whole list goes to BulkInsert at once. If the service throws, no 201 is sent and
            // the exception leaves the action.
            List<AlqPeriodRentalObject> insertedObjects = await _periodRentalService.BulkInsert(periodRentals);
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(
                    StatusCodeEnum.Created,
                    insertedObjects
                ));
        }

        #endregion

        #region **Update**

        /// <summary>
        /// Updates one row from the JSON body. The route carries no id, so the row to change is
        /// identified only by data inside the body. Success is 204 with an empty body, so despite
        /// Produces JSON the client receives no envelope.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route(UpdateRoute)]
        [Produces(JSONContentType)]
        [ProducesResponseType(StatusCodes.Status204NoContent)] // 204
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> Update([FromBody] AlqPeriodRentalObject periodRental)
        {
            // The awaited task carries no result. If the service throws, NoContent is never
            // reached.
            await _periodRentalService.Update(periodRental);
            return NoContent();
        }

        /// <summary>
        /// Updates a list of rows in one BulkUpdate call and, like Update, replies 204 with no body
        /// when the call completes.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route(UpdateBulk)]
        [Produces(JSONContentType)]
        [ProducesResponseType(StatusCodes.Status204NoContent)] // 204
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<AlqPeriodRentalObject> periodRentals)
        {
            await _periodRentalService.BulkUpdate(periodRentals);
            return NoContent();
        }

        /// <summary>
        /// Switches the active flag of one row by id, e.g. PATCH .../12/active/false passes (12,
        /// false) to SetActiveById, then replies 200 with a success envelope that carries no data.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route(Id_SetActiveRoute)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            await _periodRentalService.SetActiveById(id, isActive);
            return Ok(
                    ResponseHelper.SetSuccessResponse()
                );
        }

        /// <summary>
        /// Same flag change keyed by code, e.g. PATCH .../code/ABC/active/true passes ("ABC", true)
        /// to SetActiveByCode, with the same 200 reply.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route(ByCode_SetActiveRoute)]
        [Produces(JSONContentType)]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)] // 200
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)] // 404
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)] // 400
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)] // 500
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            await _periodRentalService.SetActiveByCode(code, isActive);
            return Ok(
                    ResponseHelper.SetSuccessResponse()
                );
        }

        #endregion

        #endregion
    }
}
