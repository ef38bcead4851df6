using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action carries IdentifierFilter, so its checks run before any of these bodies. The
    /// actions hold no validation or error handling of their own, and the documented 400, 404 and
    /// 500 responses come from the filter and the service, not from this class.
    /// </summary>
    [Route("api/database/loan-equipment")]
    [ApiController]
    public class LoanEquipmentController : ControllerBase
    {
        /// <summary>
        /// The logger is stored but no action here writes to it. Anything the 500 responses point
        /// to in the API logs has to be logged elsewhere.
        /// </summary>
        private readonly ILogger<LoanEquipmentController> _logger;
        /// <summary>
        /// The concrete service type is injected here, not an interface. The container must
        /// therefore register LoanEquipmentService under that exact type, or the controller cannot
        /// be resolved.
        /// </summary>
        private readonly LoanEquipmentService _loanEquipmentService;

        /// <summary>
        /// Both dependencies are required. A null logger or service throws at construction, so a
        /// registration fault shows up when the controller is first created, not on some later
        /// request.
        /// </summary>
        public LoanEquipmentController(ILogger<LoanEquipmentController> logger, LoanEquipmentService loanEquipmentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _loanEquipmentService = loanEquipmentService ?? throw new ArgumentNullException(nameof(loanEquipmentService));
        }

        #region Get requests

        /// <summary>
        /// Gets a loan equipment by its ID from the database.
        /// </summary>
        /// <param name="id">Loan equipment's ID.</param>
        /// <returns>Returns the loan equipment with the provided ID.</returns>
        ///<response code="200">
        /// Success: Successfully retrieved the loan equipment with the provided ID.
        /// Failed: If no loan equipment with the provided ID exist, the response will be different according to the existing errors.
        /// </response>
        /// <response code="404">
        /// EntityByGuidNotExist: No loan equipment with the provided id was found.
        /// EntityNotExist: No loan equipment was found. We need filtering parameters as: {"id":loanEquipmentId}.
        /// </response> 
        /// <response code="400">
        /// InvalidParam: Format of the provided id parameter is not valid. Id must not be less than 1.
        /// MissingParams: No parameter provided.
        /// </response>
        /// <response code="500">
        /// InternalError: Something went wrong with the service. If you can, check the API Logs
        /// </response>
        [IdentifierFilter]
        [HttpGet("{id}"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquLoanEquipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route and reaches the service unchanged. The documented rule
            // that it must be at least 1, and the not-found cases, are left to the filter and the
            // service.
            var loanEquipment = await _loanEquipmentService.GetById(id);
            // This action returns Ok whenever the service call completes. Any 404 has to come from
            // the service throwing or from the filter, not from checking the result here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(loanEquipment));
        }

        /// <summary>
        /// Gets a loan equipment of a full object by its ID from the database.
        /// </summary>
        /// <param name="id">Loan equipment's ID.</param>
        /// <returns>Returns the loan equipment with full object with the provided ID.</returns>
        ///<response code="200">
        /// Success: Successfully retrieved the loan equipment with the provided ID.
        /// Failed: If no loan equipment with the provided ID exist, the response will be different according to the existing errors.
        /// </response>
        /// <response code="404">
        /// EntityByGuidNotExist: No loan equipment with the provided id was found.
        /// EntityNotExist: No loan equipment was found. We need filtering parameters as: {"id":loanEquipmentId}.
        /// </response> 
        /// <response code="400">
        /// InvalidParam: Format of the provided id parameter is not valid. Id must not be less than 1.
        /// MissingParams: No parameter provided.
        /// </response>
        /// <response code="500">
        /// InternalError: Something went wrong with the service. If you can, check the API Logs
        /// </response>
        [IdentifierFilter]
        [HttpGet("{id}/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquLoanEquipmentObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the same lookup as GetById, but it asks the service for the full view
            // object. The route suffix /full is the only thing that tells these endpoints apart,
            // so the three id routes must keep their distinct suffixes.
            var loanEquipment = await _loanEquipmentService.GetFullById(id);
            // The result is wrapped in the same success envelope as the plain view, and only the
            // data type differs. Clients tell the shapes apart by the route they called, not by
            // any marker in the envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(loanEquipment));
        }

        /// <summary>
        /// Gets a loan equipment of a base object by its ID from the database.
        /// </summary>
        /// <param name="id">Loan equipment's ID.</param>
        /// <returns>Returns the loan equipment with base object with the provided ID.</returns>
        ///<response code="200">
        /// Success: Successfully retrieved the loan equipment with the provided ID.
        /// Failed: If no loan equipment with the provided ID exist, the response will be different according to the existing errors.
        /// </response>
        /// <response code="404">
        /// EntityByGuidNotExist: No loan equipment with the provided id was found.
        /// EntityNotExist: No loan equipment was found. We need filtering parameters as: {"id":loanEquipmentId}.
        /// </response> 
        /// <response code="400">
        /// InvalidParam: Format of the provided id parameter is not valid. Id must not be less than 1.
        /// MissingParams: No parameter provided.
        /// </response>
        /// <response code="500">
        /// InternalError: Something went wrong with the service. If you can, check the API Logs
        /// </response>
        [IdentifierFilter]
        [HttpGet("{id}/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquLoanEquipmentBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view is fetched by the same id. The service decides what this reduced
            // object holds.
            var loanEquipment = await _loanEquipmentService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(loanEquipment));
        }

        /// <summary>
        /// Gets loan equipments by list of IDs from the database.
        /// </summary>
        /// <param name="ids">List of loan equipment's IDs.</param>
        /// <returns>Returns loan equipments with the provided IDs.</returns>
        ///<response code="200">
        /// Success: Successfully retrieved the loan equipments with the provided IDs.
        /// Failed: If no loan equipments with the provided IDs exist, the response will be different according to the existing errors.
        /// </response>
        /// <response code="404">
        /// EntityByGuidNotExist: No loan equipments with the provided ids were found.
        /// EntityNotExist: No loan equipments were found. We need filtering parameters as: {"id":loanEquipmentIds}.
        /// </response> 
        /// <response code="400">
        /// InvalidParam: Format of the provided id parameter is not valid. Id must not be less than 1.
        /// MissingParams: No parameters provided.
        /// </response>
        /// <response code="500">
        /// InternalError: Something went wrong with the service. If you can, check the API Logs
        /// </response>
        [IdentifierFilter]
        [HttpPost("get-set"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquLoanEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Reading a set of records is a POST only so the id list can travel in the body. An
            // empty or null list, duplicate ids and ids below 1 are not checked in this method, so
            // that handling belongs to the filter or the service.
            var loanEquipments = await _loanEquipmentService.GetSetByIds(ids);
            // The list goes back in the order and with the contents the service returns. This
            // action does not reorder the results or remove duplicates.
            return Ok(ResponseHelper.SetSuccessResponseWithData(loanEquipments));
        }

        /// <summary>
        /// Gets loan equipments of a full object by list of IDs from the database.
        /// </summary>
        /// <param name="ids">List of loan equipment's IDs.</param>
        /// <returns>Returns loan equipments of full object with the provided IDs.</returns>
        ///<response code="200">
        /// Success: Successfully retrieved the loan equipments of full object with the provided IDs.
        /// Failed: If no loan equipments with the provided IDs exist, the response will be different according to the existing errors.
        /// </response>
        /// <response code="404">
        /// EntityByGuidNotExist: No loan equipments with the provided ids were found.
        /// EntityNotExist: No loan equipments were found. We need filtering parameters as: {"id":loanEquipmentIds}.
        /// </response> 
        /// <response code="400">
        /// InvalidParam: Format of the provided id parameter is not valid. Id must not be less than 1.
        /// MissingParams: No parameters provided.
        /// </response>
        /// <response code="500">
        /// InternalError: Something went wrong with the service. If you can, check the API Logs
        /// </response>
        [IdentifierFilter]
        [HttpPost("get-set/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the full-view twin of GetSetByIds. The body is bound the same way, and the
            // same rules for empty or invalid lists apply further down the call chain.
            var loanEquipments = await _loanEquipmentService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(loanEquipments));
        }

        /// <summary>
        /// Gets loan equipments of a base object by list of IDs from the database.
        /// </summary>
        /// <param name="ids">List of loan equipment's IDs.</param>
        /// <returns>Returns loan equipments of base object with the provided IDs.</returns>
        ///<response code="200">
        /// Success: Successfully retrieved the loan equipments of base object with the provided IDs.
        /// Failed: If no loan equipments with the provided IDs exist, the response will be different according to the existing errors.
        /// </response>
        /// <response code="404">
        /// EntityByGuidNotExist: No loan equipments with the provided ids were found.
        /// EntityNotExist: No loan equipments were found. We need filtering parameters as: {"id":loanEquipmentIds}.
        /// </response> 
        /// <response code="400">
        /// InvalidParam: Format of the provided id parameter is not valid. Id must not be less than 1.
        /// MissingParams: No parameters provided.
        /// </response>
        /// <response code="500">
        /// InternalError: Something went wrong with the service. If you can, check the API Logs
        /// </response>
        [IdentifierFilter]
        [HttpPost("get-set/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanEquipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-view twin of GetSetByIds. It is also a POST so the id list can
            // travel in the body.
            var loanEquipments = await _loanEquipmentService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(loanEquipments));
        }

        /// <summary>
        /// Gets loan equipments according to criteria of search. If none provided, will get all loan equipments.
        /// </summary>
        /// <param name="cmmKeyword">Keyword to search in database.</param>
        /// <param name="spName">Stored procedure name</param>
        /// <param name="foreignValue">Foreign key value to filter by.</param>
        /// <returns>Returns a list of loan equipments meeting with filters provided.</returns>
        [IdentifierFilter]
        [HttpGet("all"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquLoanEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and go to the service unchanged. When all of them are
            // null, the summary says every record is returned. spName comes straight from the
            // query string, so the service decides which values it accepts.
            var loanEquipments = await _loanEquipmentService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(loanEquipments));
        }


        /// <summary>
        /// Gets loan equipments of a full object according to criteria of search. If none provided, will get all loan equipments.
        /// </summary>
        /// <param name="cmmKeyword">Keyword to search in database.</param>
        /// <param name="spName">Stored procedure name</param>
        /// <param name="foreignValue">Foreign key value to filter by.</param>
        /// <returns>Returns a list of loan equipments of full object meeting with filters provided.</returns>
        [IdentifierFilter]
        [HttpGet("all/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanEquipmentObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same three optional filters as GetAll. Only the returned view
            // differs, and no 404 is declared, so a search that matches nothing is still a
            // success.
            var loanEquipments = await _loanEquipmentService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(loanEquipments));
        }

        /// <summary>
        /// Gets loan equipments of a base object according to criteria of search. If none provided, will get all loan equipments.
        /// </summary>
        /// <param name="cmmKeyword">Keyword to search in database.</param>
        /// <param name="spName">Stored procedure name</param>
        /// <param name="foreignValue">Foreign key value to filter by.</param>
        /// <returns>Returns a list of loan equipments of base object meeting with filters provided.</returns>
        [IdentifierFilter]
        [HttpGet("all/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquLoanEquipmentBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This is the base-view search and takes the same filter parameters as the other two
            // GetAll actions.
            var loanEquipments = await _loanEquipmentService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(loanEquipments));
        }



        #endregion

        #region Add / update / delete requests

        /// <summary>
        /// Adds a new loan equipment to the database.
        /// </summary>
        /// <param name="loanEquipment">Loan equipment to add.</param>
        /// <returns>Returns created loan equipment.</returns>
        ///<response code="201">
        /// Success: Successfully added the loan equipment.
        /// Failed: If the loan equipment was not created, the response will be different according to the existing errors.
        /// </response>
        /// <response code="400">
        /// InvalidParam: Format of the provided id parameter is not valid. Id must not be less than 1.
        /// MissingParams: No parameter provided.
        /// </response>
        /// <response code="500">
        /// InternalError: Something went wrong with the service. If you can, check the API Logs
        /// </response>
        [IdentifierFilter]
        [HttpPost("insert"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquLoanEquipmentObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] EquLoanEquipmentObject loanEquipment)
        {
            // This returns 201 through StatusCode, not CreatedAtAction, so no Location header is
            // sent. Clients must read the new record's id from the body.
            var inserted = await _loanEquipmentService.Insert(loanEquipment);
            // Created is passed explicitly so the status inside the JSON envelope matches the HTTP
            // 201 status. If one of the two codes changes, the other must change with it.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
        }

        /// <summary>
        /// Adds a list of new loan equipment to the database.
        /// </summary>
        /// <param name="loanEquipments">List of loan equipment to add.</param>
        /// <returns>Returns created list of loan equipment.</returns>
        ///<response code="201">
        /// Success: Successfully added the loan equipment.
        /// Failed: If the loan equipment was not created, the response will be different according to the existing errors.
        /// </response>
        /// <response code="400">
        /// InvalidParam: Format of the provided id parameter is not valid. Id must not be less than 1.
        /// MissingParams: No parameter provided.
        /// </response>
        /// <response code="500">
        /// InternalError: Something went wrong with the service. If you can, check the API Logs
        /// </response>
        [IdentifierFilter]
        [HttpPost("insert/bulk"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquLoanEquipmentObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquLoanEquipmentObject> loanEquipments)
        {
            // The bulk insert hands the whole list to the service in one call. Whether a failing
            // item rolls back the others depends on the service.
            var inserted = await _loanEquipmentService.BulkInsert(loanEquipments);
            // The inserted list is returned with the same Created code in the envelope and in the
            // HTTP status as the single insert uses.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, inserted));
        }

        /// <summary>
        /// Update a loan equipment in the database.
        /// </summary>
        /// <param name="loanEquipment">Loan equipment to update.</param>
        /// <returns>Returns no content if update successful.</returns>
        ///<response code="204">
        /// Success: Successfully modified the loan equipment with the provided parameters.
        /// Failed: If the loan equipment was not modified, the response will be different according to the existing errors.
        /// </response>
        /// <response code="404">
        /// loan equipment not found: No loan equipment was found with provided parameter(s).
        /// </response>
        /// <response code="400">
        /// InvalidParam: Format of the provided id parameter is not valid. Id must not be less than 1.
        /// MissingParams: No provided parameter found.
        /// </response>
        /// <response code="500">
        /// InternalError: Something went wrong with the service. If you can, check the API Logs
        /// </response>
        [IdentifierFilter]
        [HttpPut("update"), Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] EquLoanEquipmentObject loanEquipment)
        {
            // The record to update is identified from inside the body object, not from the route.
            // A not-found or invalid id therefore surfaces from the service or the filter.
            await _loanEquipmentService.Update(loanEquipment);
            // A successful update returns 204 with no body, even though Produces declares JSON.
            // Clients must not expect an envelope on success here.
            return NoContent();
        }

        /// <summary>
        /// Update a list of loan equipment in the database.
        /// </summary>
        /// <param name="loanEquipments">List of loan equipment to update.</param>
        /// <returns>Returns no content if update successful.</returns>
        ///<response code="204">
        /// Success: Successfully modified the loan equipment with the provided parameters.
        /// Failed: If the loan equipments were not modified, the response will be different according to the existing errors.
        /// </response>
        /// <response code="404">
        /// loan equipment not found: No loan equipment was found with provided parameter(s).
        /// </response>
        /// <response code="400">
        /// InvalidParam: Format of the provided id parameter is not valid. Id must not be less than 1.
        /// MissingParams: No provided parameter found.
        /// </response>
        /// <response code="500">
        /// InternalError: Something went wrong with the service. If you can, check the API Logs
        /// </response>
        [IdentifierFilter]
        [HttpPut("update/bulk"), Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquLoanEquipmentObject> loanEquipments)
        {
            // All items go to the service in one call, and the 204 below is sent only if that call
            // completes without throwing.
            await _loanEquipmentService.BulkUpdate(loanEquipments);
            // The bulk update returns no content, the same as the single update, so no per-item
            // result comes back to the client.
            return NoContent();
        }

        /// <summary>
        /// Change activate status of a loan equipment in the database.
        /// </summary>
        /// <param name="id">ID of the loan equipment to activate/deactivate.</param>
        /// <param name="isActive">Status of active for the loan equipment.</param>
        /// <returns>Returns a success response if update successful.</returns>
        ///<response code="200">
        /// Success: Successfully modified the loan equipment with the provided parameters.
        /// Failed: If the loan equipments were not modified, the response will be different according to the existing errors.
        /// </response>
        /// <response code="404">
        /// loan equipment not found: No loan equipment was found with provided parameter(s).
        /// </response>
        /// <response code="400">
        /// InvalidParam: Format of the provided id parameter is not valid. Id must not be less than 1.
        /// MissingParams: No provided parameter found.
        /// </response>
        /// <response code="500">
        /// InternalError: Something went wrong with the service. If you can, check the API Logs
        /// </response>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // Both values come from the route, and isActive binds from the path segment as a bool.
            // The record is switched in place rather than removed, even though this sits in the
            // delete region.
            await _loanEquipmentService.SetActiveById(id, isActive);
            // Unlike Update, this action returns 200 with a success envelope rather than 204.
            // Clients that treat both the same must allow for a body here.
            return Ok(ResponseHelper.SetSuccessResponse());
        }



        #endregion
    }
}
