using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.DataBase.Utility.ActionFilters;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// With [ApiController], a body or route value that fails to bind, such as a non-numeric id, a
    /// missing or malformed JSON body, or an isActive that is not a boolean, is answered with 400
    /// before the action runs. None of the actions below re-check model state, so removing this
    /// attribute would let unbound defaults reach the service. The literal segments "all", "code"
    /// and "get-set" take routing precedence over the "{id}" parameter, so GET all is not routed to
    /// GetById.
    /// </summary>
    [Microsoft.AspNetCore.Mvc.Route("api/database/test-check-list")]
    [Microsoft.AspNetCore.Mvc.ApiController]
    public class TestCheckListController : Microsoft.AspNetCore.Mvc.ControllerBase
    {
        private readonly Microsoft.Extensions.Logging.ILogger<TestCheckListController> _logger;
        /// <summary>
        /// The service is injected as its concrete class, not an interface. Replacing it in tests
        /// or registration means substituting TestCheckListService itself.
        /// </summary>
        private readonly TestCheckListService _testCheckListService;


        /// <summary>
        /// Initializes a new instance of the <see cref="TestCheckListController"/> class.
        /// </summary>
        /// <param name="logger">Logger used to record diagnostic and operational information for TestCheckListController.</param>
        /// <param name="testCheckListService">Service providing TestCheckList operations used by the controller.</param>
        /// <exception cref="ArgumentNullException">Thrown when <paramref name="logger"/> or <paramref name="testCheckListService"/> is <c>null</c>.</exception>
        public TestCheckListController(Microsoft.Extensions.Logging.ILogger<TestCheckListController> logger,
                                                TestCheckListService testCheckListService)
        {
            // These checks fail construction at once, so no action ever runs with a null
            // dependency. Without them, a missing registration would surface later as a
            // NullReferenceException inside a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _testCheckListService = testCheckListService ?? throw new ArgumentNullException(nameof(testCheckListService));
        }

        /// <summary>
        /// Retrieves the CatTestCheckListObject identified by the specified id.
        /// </summary>
        /// <param name="id">The unique identifier of the test check list to retrieve.</param>
        /// <returns>
        /// 200 OK with a success response whose data is the retrieved CatTestCheckListObject.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpGet("{id}")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTestCheckListObject>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetById(int id)
        {
            // This action catches nothing. Any exception from the service leaves the action
            // unhandled, so the 404, 400 and 500 bodies declared above are produced outside this
            // class. The same holds for every action in this controller.
            CatTestCheckListObject catTestCheckListObject = await this._testCheckListService.GetById(id: id);

            // Whatever the service returns is wrapped as it is in the shared success envelope with
            // status 200. This action does not turn a null result into 404 by itself.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: catTestCheckListObject));
        }

        /// <summary>
        /// Retrieves all fields of the TestCheckList entity identified by the specified id.
        /// </summary>
        /// <param name="id">The unique identifier of the TestCheckList to retrieve.</param>
        /// <returns>
        /// 200 OK with a success response whose data is the full TestCheckList as ViewCatTestCheckListObject.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpGet("{id}/full")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTestCheckListObject>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetFullById(int id)
        {
            // This is the full projection. It returns ViewCatTestCheckListObject, a different type
            // from the plain GetById, so callers must pick the route that matches the shape they
            // deserialize.
            ViewCatTestCheckListObject catTestCheckListObject = await this._testCheckListService.GetFullById(id: id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(catTestCheckListObject));
        }

        /// <summary>
        /// Retrieves a base ViewCatTestCheckListBaseObject by its identifier.
        /// </summary>
        /// <param name="id">The identifier of the CatTestCheckList record to retrieve.</param>
        /// <returns>
        /// 200 OK with a success response whose data is the ViewCatTestCheckListBaseObject.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpGet("{id}/base")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTestCheckListBaseObject>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetBaseById(int id)
        {
            // This is the base projection of the same record. Only the type and the route suffix
            // separate it from the plain and full variants.
            ViewCatTestCheckListBaseObject catTestCheckListObject = await this._testCheckListService.GetBaseById(id: id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(catTestCheckListObject));
        }

        /// <summary>
        /// Retrieves a set of CatTestCheckListObject records for the specified identifiers.
        /// </summary>
        /// <param name="ids">The list of CatTestCheckList identifiers to retrieve. The collection is bound from the request body.</param>
        /// <returns>200 OK with a success response whose data is the list of retrieved CatTestCheckListObject.</returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpPost("get-set")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTestCheckListObject>>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetSetByIds([Microsoft.AspNetCore.Mvc.FromBody] List<int> ids)
        {
            // This is a POST only so the id list can travel in the body. It reads data and changes
            // nothing. An empty list reaches the service unchanged, and duplicate ids are not
            // removed here.
            List<CatTestCheckListObject> testCheckLists = await this._testCheckListService.GetSetByIds(ids: ids);

            // The list from the service is returned without reordering or padding. No check ties
            // the result count to the number of ids sent.
            return Ok(ResponseHelper.SetSuccessResponseWithData(testCheckLists));
        }

        /// <summary>
        /// Retrieves a full set of ViewCatTestCheckListObject records for the provided list of identifiers.
        /// </summary>
        /// <param name="ids">List of integer identifiers used to select which test check lists to retrieve. The list is expected in the request body.</param>
        /// <returns>
        /// 200 OK with a success response whose data is the requested list of ViewCatTestCheckListObject.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpPost("get-set/full")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListObject>>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetFullSetByIds([Microsoft.AspNetCore.Mvc.FromBody] List<int> ids)
        {
            // Like get-set, this passes the ids straight through. Only the returned type,
            // ViewCatTestCheckListObject, differs.
            List<ViewCatTestCheckListObject> testCheckLists = await this._testCheckListService.GetFullSetByIds(ids: ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(testCheckLists));
        }

        /// <summary>
        /// Retrieves a list of ViewCatTestCheckListBaseObject for the specified set of identifiers.
        /// </summary>
        /// <param name="ids">A list of integer identifiers to fetch (supplied in the request body).</param>
        /// <returns>
        /// 200 OK with a success response whose data is the list of ViewCatTestCheckListBaseObject corresponding to the requested ids.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpPost("get-set/base")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListBaseObject>>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetBaseSetByIds([Microsoft.AspNetCore.Mvc.FromBody] List<int> ids)
        {
            // This is the base-form counterpart of get-set. The ids are forwarded untouched.
            List<ViewCatTestCheckListBaseObject> testCheckLists = await this._testCheckListService.GetBaseSetByIds(ids: ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(testCheckLists));
        }

        /// <summary>
        /// Retrieves the TestCheckList entity by its code.
        /// </summary>
        /// <param name="code">The code used to find the record.</param>
        /// <returns>
        /// 200 OK with a success response whose data is the requested CatTestCheckListObject.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpGet("code/{code}")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTestCheckListObject>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the path segment after the literal "code/". A value containing
            // '/' would split into further segments and fail to match this route.
            CatTestCheckListObject catTestCheckListObject = await this._testCheckListService.GetByCode(code: code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: catTestCheckListObject));
        }

        /// <summary>
        /// Retrieves a full view model for a test check list identified by its code.
        /// </summary>
        /// <param name="code">The unique code of the test check list to retrieve.</param>
        /// <returns>
        /// 200 OK with a success response whose data is the full ViewCatTestCheckListObject.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpGet("code/{code}/full")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTestCheckListObject>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetFullByCode(string code)
        {
            // This is the full projection looked up by code. Apart from the returned type and the
            // "/full" suffix, it behaves like GetByCode.
            ViewCatTestCheckListObject catTestCheckListObject = await this._testCheckListService.GetFullByCode(code: code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(catTestCheckListObject));
        }

        /// <summary>
        /// Retrieves the base representation of a test check list by its code.
        /// </summary>
        /// <param name="code">The unique code identifying the test check list.</param>
        /// <returns>
        /// 200 OK with a success response whose data is the ViewCatTestCheckListBaseObject.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpGet("code/{code}/base")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTestCheckListBaseObject>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base projection looked up by code. The code string is forwarded
            // unmodified, with no trimming or case change here.
            ViewCatTestCheckListBaseObject catTestCheckListObject = await this._testCheckListService.GetBaseByCode(code: code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(catTestCheckListObject));
        }

        /// <summary>
        /// Retrieves all test check lists with optional filtering parameters.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword filter.</param>
        /// <param name="spName">Optional stored procedure name passed to the service.</param>
        /// <param name="foreignValue">Optional foreign key value used to filter results by a related entity.</param>
        /// <returns>
        /// 200 OK with a success response whose data is the retrieved list of CatTestCheckListObject.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpGet]
        [Microsoft.AspNetCore.Mvc.Route("all")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTestCheckListObject>>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Each filter stays null when its query parameter is absent and is passed on as null,
            // so an unfiltered call sends three nulls. A foreignValue that is not an integer fails
            // binding and is answered with 400 by [ApiController].
            List<CatTestCheckListObject> catTestCheckLists = await this._testCheckListService.GetAll(cmmKeyword: cmmKeyword, spName: spName, foreignValue: foreignValue);
            // The list is wrapped as it is. An empty result still returns 200 with an empty list,
            // which is why no 404 is declared for this route.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: catTestCheckLists));
        }

        /// <summary>
        /// Retrieves a list of view models containing all test check list fields optionally filtered by keyword, stored procedure name, and foreign value.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter test check lists.</param>
        /// <param name="spName">Optional stored procedure name passed to the service.</param>
        /// <param name="foreignValue">Optional foreign key value used to filter results.</param>
        /// <returns>
        /// 200 OK with a success response whose data is the list of ViewCatTestCheckListObject.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpGet("all/full")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListObject>>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters are passed through exactly as in GetAll. Only the projection type
            // differs.
            List<ViewCatTestCheckListObject> catTestCheckLists = await this._testCheckListService.GetAllFull(cmmKeyword: cmmKeyword, spName: spName, foreignValue: foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(catTestCheckLists));
        }

        /// <summary>
        /// Retrieves all TestCheckList records in base form, optionally filtered by keyword, stored procedure name, or foreign value.
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter test check list entries.</param>
        /// <param name="spName">Optional stored procedure name passed to the service.</param>
        /// <param name="foreignValue">Optional foreign key value to filter entries by a related entity.</param>
        /// <returns>
        /// 200 OK with a success response whose data is the list of ViewCatTestCheckListBaseObject.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpGet("all/base")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListBaseObject>>), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters are passed through exactly as in GetAll. The base projection is
            // returned.
            List<ViewCatTestCheckListBaseObject> catTestCheckLists = await this._testCheckListService.GetAllBase(cmmKeyword: cmmKeyword, spName: spName, foreignValue: foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(catTestCheckLists));
        }

        /// <summary>
        /// Inserts a new test check list record from the supplied domain object.
        /// </summary>
        /// <param name="testCheckList">The CatTestCheckListObject containing the data to persist.</param>
        /// <returns>
        /// 201 Created with a response whose data is the persisted CatTestCheckListObject.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpPost("insert")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseApiResponseWithData<CatTestCheckListObject>), 201)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> Insert([Microsoft.AspNetCore.Mvc.FromBody] CatTestCheckListObject testCheckList)
        {
            // The object returned by the service is what goes back to the caller, not the request
            // body. Values the service sets, such as an identifier, appear only in that returned
            // object.
            CatTestCheckListObject catTestCheckListObject = await this._testCheckListService.Insert(input: testCheckList);

            // Status 201 is set through StatusCode rather than CreatedAtAction, so no Location
            // header is produced. The envelope is built with StatusCodeEnum.Created to match the
            // 201 status, so the two should be changed together.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, catTestCheckListObject));
        }

        /// <summary>
        /// Inserts multiple CatTestCheckListObject records in bulk.
        /// </summary>
        /// <param name="testCheckLists">The list of CatTestCheckListObject entries to insert. The collection is expected to be provided in the request body.</param>
        /// <returns>
        /// 201 Created with a response whose data is the list of CatTestCheckListObject entries returned by the service.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpPost("insert/bulk")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseApiResponseWithData<List<CatTestCheckListObject>>), 201)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> BulkInsert([Microsoft.AspNetCore.Mvc.FromBody] List<CatTestCheckListObject> testCheckLists)
        {
            // The whole list goes to the service in one call. Any all-or-nothing or partial-insert
            // behavior depends on the service, not on this action.
            List<CatTestCheckListObject> catTestCheckListObjects = await this._testCheckListService.BulkInsert(input: testCheckLists);

            // This follows the same 201 and Created pairing as the single insert. The returned
            // list comes from the service, not from the request body.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, catTestCheckListObjects));
        }

        /// <summary>
        /// Updates an existing test check list entity with the values provided in the request body.
        /// </summary>
        /// <param name="testCheckList">The updated CatTestCheckListObject containing the target entity's identifier and the fields to modify.</param>
        /// <returns>204 No Content on successful update.</returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpPut("update")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(204)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> Update([Microsoft.AspNetCore.Mvc.FromBody] CatTestCheckListObject testCheckList)
        {
            // The identifier of the row to change is carried inside the body object, since the
            // route has no id segment.
            await this._testCheckListService.Update(input: testCheckList);
            // A successful update returns 204 with no body and no success envelope, unlike the
            // other write routes in this controller.
            return NoContent();
        }

        /// <summary>
        /// Performs a bulk update of CatTestCheckListObject entities.
        /// </summary>
        /// <param name="testCheckLists">The list of updated CatTestCheckListObject objects to apply.</param>
        /// <returns>
        /// 204 No Content on success.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpPut("update/bulk")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(204)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> BulkUpdate([FromBody] List<CatTestCheckListObject> testCheckLists)
        {

            // The whole list is forwarded to the service in a single call. This action does not
            // check for duplicate identifiers.
            await this._testCheckListService.BulkUpdate(input: testCheckLists);
            // As with a single update, success returns no body.
            return NoContent();
        }

        /// <summary>
        /// Sets the active state of a test check list entry identified by its id.
        /// </summary>
        /// <param name="id">The integer identifier of the test check list to update.</param>
        /// <param name="isActive">True to activate the entry; false to deactivate it.</param>
        /// <returns>
        /// 200 OK with a success response.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpPatch("{id}/active/{isActive}")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both route values must bind: id as an int and isActive as a bool, for example "true"
            // or "false". Any other text fails binding and is answered with 400 before this line
            // runs.
            await this._testCheckListService.SetActiveById(id: id, active: isActive);
            // This returns the envelope without data, so callers see only success and not the
            // updated record.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Sets the active state of a test check list identified by its code.
        /// </summary>
        /// <param name="code">The unique code of the test check list to update.</param>
        /// <param name="isActive">The new value for the active flag; true to activate, false to deactivate.</param>
        /// <returns>
        /// 200 OK with a success response.
        /// </returns>
        [IdentifierFilter]
        [Microsoft.AspNetCore.Mvc.HttpPatch("code/{code}/active/{isActive}")]
        [Microsoft.AspNetCore.Mvc.Produces("application/json")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<Microsoft.AspNetCore.Mvc.ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // This mirrors SetActiveById, except that the record is found by its code.
            await this._testCheckListService.SetActiveByCode(code: code, active: isActive);
            // This returns the same data-less success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
