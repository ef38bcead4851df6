using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Controllers
{
    [Route("api/database/branch-user")]
    [ApiController]
    public class BranchUserController : ControllerBase
    {
        private readonly ILogger<BranchUserController> _logger;
        private readonly BranchUserService _branchUserService;

        /// <summary>
        /// The service is injected as the concrete BranchUserService rather than an interface, so
        /// dependency injection must register that class itself or activation fails.
        /// </summary>
        public BranchUserController(
            ILogger<BranchUserController> logger,
            BranchUserService branchUserService)
        {
            // These null checks make a broken registration fail when the controller is built, not
            // later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _branchUserService = branchUserService ?? throw new ArgumentNullException(nameof(branchUserService));
        }

        /// <summary>   
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response with the branchUser if the branchUser is found and the id exist.
        /// </summary>
        /// <remarks> 
        /// ##4xx Response
        /// <br/>
        /// You might get 404, if
        /// <br/>
        /// - The branchUser is not found.
        /// </remarks>
        /// <param name="id"></param>
        /// <response code="200">Success Return (OK)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpGet]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerBranchUserObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("{id}")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The controller returns the service result as is, wrapped with a 200. Any 404
            // described above has to come from the service or a filter, since no branch here
            // produces one.
            var response = await _branchUserService.GetById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>   
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response with the branchUser if the branchUser is found and the id exist.
        /// </summary>
        /// <remarks> 
        /// ##4xx Response
        /// <br/>
        /// You might get 404, if
        /// <br/>
        /// - The branchUser is not found.
        /// </remarks>
        /// <param name="id"></param>
        /// <response code="200">Success Return (OK)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpGet]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchUserObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("{id}/full")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same shape as GetById but asks for the full view of the link, declared as
            // ViewTerBranchUserObject.
            var response = await _branchUserService.GetFullById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>   
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response with the branchUser if the branchUser is found and the id exist.
        /// </summary>
        /// <remarks> 
        /// ##4xx Response
        /// <br/>
        /// You might get 404, if
        /// <br/>
        /// - The branchUser is not found.
        /// </remarks>
        /// <param name="id"></param>
        /// <response code="200">Success Return (OK)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpGet]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchUserBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("{id}/base")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base view, declared as ViewTerBranchUserBaseObject. The literal segments "full" and
            // "base" keep these three id routes apart.
            var response = await _branchUserService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response with the branchUsers if the branchUsers are found and the ids exist.
        /// </summary>
        /// <remarks> 
        /// ##4xx Response
        /// <br/>
        /// You might get 404, if
        /// <br/>
        /// - The branchUsers are not found.
        /// </remarks>
        /// <param name="ids"></param>
        /// <response code="200">Success Return (OK)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpPost]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerBranchUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("get-set")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This is a POST because the id list travels in the body, which a GET route here would
            // not bind. With [ApiController], a missing or malformed JSON body is rejected with a
            // 400 before this line runs. An empty list still reaches the service.
            var response = await _branchUserService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response with the branchUsers if the branchUsers are found and the ids exist.
        /// </summary>
        /// <remarks> 
        /// ##4xx Response
        /// <br/>
        /// You might get 404, if
        /// <br/>
        /// - The branchUsers are not found.
        /// </remarks>
        /// <param name="ids"></param>
        /// <response code="200">Success Return (OK)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpPost]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("get-set/full")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-view counterpart of GetSetByIds, with the same body rules.
            var response = await _branchUserService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response with the branchUsers if the branchUsers are found and the ids exist.
        /// </summary>
        /// <remarks> 
        /// ##4xx Response
        /// <br/>
        /// You might get 404, if
        /// <br/>
        /// - The branchUsers are not found.
        /// </remarks>
        /// <param name="ids"></param>
        /// <response code="200">Success Return (OK)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpPost]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchUserBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("get-set/base")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-view counterpart of GetSetByIds, with the same body rules.
            var response = await _branchUserService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response with the branchUsers if the branchUsers are found.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <response code="200">Success Return (OK)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpGet]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerBranchUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("all")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Every filter is optional and arrives as null when left out of the query string. The
            // nulls are passed through untouched, so what an absent filter means is decided by the
            // service. Routing prefers the literal "all" segment over the "{id}" template, so GET
            // all never binds as an id.
            var response = await _branchUserService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response with the branchUsers if the branchUsers are found.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <response code="200">Success Return (OK)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpGet]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchUserObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("all/full")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filters as GetAll, returning the full view.
            var response = await _branchUserService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response with the branchUsers if the branchUsers are found.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <response code="200">Success Return (OK)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpGet]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchUserBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("all/base")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filters as GetAll, returning the base view.
            var response = await _branchUserService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response with the inserted branchUser.
        /// </summary>
        /// <remarks>
        /// The request contains the followings :
        /// <br/>
        /// {
        /// <br/>
        ///    brUsrId: int (Required) <br/>
        ///    brUsrBranchId: int (Required) <br/>
        ///    brUsrUsrId: int (Required) <br/>
        ///    brUsrIsActive: bool (Required) <br/>
        ///    brUsrIsDeleted: bool (Required) <br/>
        /// }
        /// </remarks>
        /// <param name="branchUser"></param>
        /// <response code="201">Success Return (Created)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpPost]
        [ProducesResponseType(typeof(BaseApiResponseWithData<TerBranchUserObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("insert")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> Insert([FromBody] TerBranchUserObject branchUser)
        {
            // The service's result is echoed back, so the body shows the row as the service
            // returns it, not as it was posted.
            var response = await _branchUserService.Insert(branchUser);
            // The same enum value sets both the HTTP status and the code inside the body, so the
            // two always agree. Using StatusCode instead of CreatedAtAction means no Location
            // header is sent.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response with the inserted branchUsers.
        /// </summary>
        /// <remarks>
        /// The request contains the followings :
        /// <br/>
        /// [
        /// <br/>
        ///    {
        /// <br/>
        ///       brUsrId: int (Required) <br/>
        ///       brUsrBranchId: int (Required) <br/>
        ///       brUsrUsrId: int (Required) <br/>
        ///       brUsrIsActive: bool (Required) <br/>
        ///       brUsrIsDeleted: bool (Required) <br/>
        /// } <br/>
        /// ]
        /// </remarks>
        /// <param name="branchUsers"></param>
        /// <response code="201">Success Return (Created)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpPost]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerBranchUserObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<TerBranchUserObject> branchUsers)
        {
            // The whole list goes to the service in one call, so whether a bad item rejects the
            // batch or only itself is up to the service.
            var response = await _branchUserService.BulkInsert(branchUsers);
            // This mirrors Insert: a 201 with the inserted list in the envelope and no Location
            // header.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response without content if the update is successful.
        /// </summary>
        /// <remarks>
        /// The request contains the followings :
        /// <br/>
        /// {
        /// <br/>
        ///    brUsrId: int (Required) <br/>
        ///    brUsrBranchId: int (Required) <br/>
        ///    brUsrUsrId: int (Required) <br/>
        ///    brUsrIsActive: bool (Required) <br/>
        ///    brUsrIsDeleted: bool (Required) <br/>
        /// }
        /// </remarks>
        /// <param name="branchUser"></param>
        /// <response code="204">Success Return (No Content)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="404">Request Failed (Not Found)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpPut]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("update")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> Update([FromBody] TerBranchUserObject branchUser)
        {
            // Nothing from the service is returned. Success is signalled only by reaching the next
            // line without an exception.
            await _branchUserService.Update(branchUser);
            // The 204 has no body, even though the action is marked as producing JSON.
            return NoContent();
        }

        /// <summary>
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response without content if the update is successful.
        /// </summary>
        /// <remarks>
        /// The request contains the followings :
        /// <br/>
        /// [
        /// <br/>
        ///    {
        /// <br/>
        ///       brUsrId: int (Required) <br/>
        ///       brUsrBranchId: int (Required) <br/>
        ///       brUsrUsrId: int (Required) <br/>
        ///       brUsrIsActive: bool (Required) <br/>
        ///       brUsrIsDeleted: bool (Required) <br/>
        /// } <br/>
        /// ]
        /// </remarks>
        /// <param name="branchUsers"></param>
        /// <response code="204">Success Return (No Content)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="404">Request Failed (Not Found)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpPut]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("update/bulk")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TerBranchUserObject> branchUsers)
        {
            // The list is handed over in one call, with the same all-or-nothing question as
            // BulkInsert left to the service.
            await _branchUserService.BulkUpdate(branchUsers);
            // BulkUpdate returns an empty 204, matching the single Update.
            return NoContent();
        }

        /// <summary>
        /// If you send a request with a correct format <br/>
        /// ====================================== 
        /// <br/>
        /// - The API will return a response without content if the activity change is successful.
        /// </summary>
        /// <remarks>
        /// The request contains the followings :
        /// <br/>
        /// -id : int (Required): id of the row to update <br/>
        /// -active : bool (Required): new value of active
        /// </remarks>
        /// <param name="id"></param>
        /// <param name="isActive"></param>
        /// <response code="200">Success Return (OK)</response>
        /// <response code="400">Request Failed (Bad Request)</response>
        /// <response code="404">Request Failed (Not Found)</response>
        /// <response code="500">Error Occured (Internal Server Error)</response>
        [HttpPatch]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [IdentifierFilter]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route. With [ApiController], a segment that does not parse
            // as int or bool, such as "yes", fails model binding and returns a 400 before this
            // call. Only strings like "true" and "false", in any letter case, bind to isActive.
            await _branchUserService.SetActiveById(id, isActive);
            // This route answers 200 with a data-less success envelope, unlike Update's empty 204,
            // so clients must handle both shapes.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
