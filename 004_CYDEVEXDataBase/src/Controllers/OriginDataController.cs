using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.Extensions.Logging;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.OriginData;

namespace CYDEVEX.DataBase.Controllers
{

    /// <summary>
    /// Every route below is relative to this prefix, so renaming it moves every endpoint at once
    /// and breaks existing clients. The controller only maps HTTP to the service; validation,
    /// lookup failures and persistence happen in the service or in filters.
    /// </summary>
    [Route("api/database/origin-data")]
    [ApiController]

    /// <summary>
    /// Documentation for the origin data component
    /// </summary>
	public class OriginDataController : ControllerBase
    {

        #region BUILDER
        /// <summary>
        /// The logger is checked and stored but not written to by any action here.
        /// </summary>
        private readonly ILogger<OriginDataController> _logger;

        /// <summary>
        /// The service is injected as the concrete class rather than an interface, so it must be
        /// registered under that exact type in the container or construction fails.
        /// </summary>
        private readonly OriginDataService _originDataService;

        /// <summary>
        /// Builder of componente
        /// </summary>
        /// <param name="logger">Built-in logging utility</param>
        /// <param name="originDataService">Utility to execute communication based on database model</param>
        public OriginDataController(ILogger<OriginDataController> logger, OriginDataService originDataService)
        {
            // Fails at construction time rather than at the first request if the container hands
            // over null.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard as above; every action dereferences this field without a null check.
            _originDataService = originDataService ?? throw new ArgumentNullException(nameof(originDataService));
        }

		#endregion

		#region GET

        /// <summary>
        /// Get the data of the table without foreign key information | Id is required
        /// </summary>
        /// <param name="id">Unique value of element</param>
        [IdentifierFilter]
        [HttpGet]
		[Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepOriginDataObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service's result is returned unchanged inside the standard success envelope. The
            // declared 404 and 400 responses are not produced here, so a missing record must
            // surface from the service or from a filter.
            var response = await _originDataService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get the data of the table without foreign key information | Code is required
        /// </summary>
        /// <param name="code">Unique value of element</param>
        [IdentifierFilter]
        [HttpGet]
		[Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepOriginDataObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes straight from the route segment; any trimming, case handling or
            // emptiness checks are left to the service and the identifier filter.
            var response = await _originDataService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get record with foreign keys in OriginDataObject-Full format
        /// </summary>
        /// <param name="id">Unique value of element</param>
        [IdentifierFilter]
        [HttpGet]
		[Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOriginDataObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but the payload is the full view type. That shape must stay in
            // step with the declared 200 response type for the generated docs to be accurate.
            var response = await _originDataService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get record with foreign keys in OriginDataObject-Full format | Code is required
        /// </summary>
        /// <param name="code">Unique value of element</param>
        [IdentifierFilter]
        [HttpGet]
		[Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOriginDataObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The "code/" prefix keeps this from clashing with the numeric "{id}/full" route.
            // Without it, a numeric code and an id would map to the same URL shape.
            var response = await _originDataService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get record with foreign keys in OriginDataObject-Base format
        /// </summary>
        /// <param name="id">Unique value of element</param>
        [IdentifierFilter]
        [HttpGet]
		[Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOriginDataBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view differs from the full view only in the type the service returns; the
            // controller flow is identical.
            var response = await _originDataService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get record with Base foreign keys in OriginDataObject-Base format | Code is required
        /// </summary>
        /// <param name="code">Unique value of element</param>
        [IdentifierFilter]
        [HttpGet]
		[Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewRepOriginDataBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Pairs with GetBaseById; any change to the base shape applies to both lookups.
            var response = await _originDataService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get all items from OriginData
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
		[Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepOriginDataObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional, and a missing one arrives as null. Whether null
            // means "don't filter" is decided by the service. No 404 is declared, so no match is
            // expected to give an empty list.
            var response = await _originDataService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get all items from OriginData Full mode
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
		[Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOriginDataObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Takes the same filter set as GetAll. Keep the three parameter lists in step across
            // the all, all/full and all/base routes.
            var response = await _originDataService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get all items from OriginData Base mode
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
		[Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOriginDataBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null,
            [FromQuery] string? spName = null,
            [FromQuery] int? foreignValue = null)
        {
            // Must take the same three filters, in the same order, as the other "all" routes.
            var response = await _originDataService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get set of OriginData based on list of ids
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
		[Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepOriginDataObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This is a POST only so the id list can travel in the body; it changes nothing. A
            // missing or empty body, or duplicate ids, are passed to the service as received.
            var response = await _originDataService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get set of OriginData Full based on list of ids
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
		[Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOriginDataObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same contract as GetSetByIds, returning full views.
            var response = await _originDataService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get set of OriginData Base based on list of ids
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
		[Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewRepOriginDataBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same contract as GetSetByIds, returning base views.
            var response = await _originDataService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        #endregion

        #region POST
		
		 /// <summary>
        /// Insert origin data record
        /// </summary>
        /// <param name="originData">Object with the data to create the record</param>
        [IdentifierFilter]
        [HttpPost]
		[Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<RepOriginDataObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] RepOriginDataObject originData)
        {
            // The body is passed through without being checked here; model state errors are left
            // to the ApiController attribute and the filters.
            var response = await _originDataService.Insert(originData);
            // Returns 201 with the created record in the body but no Location header. The Created
            // status code inside the envelope must match the HTTP status.
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(
                    StatusCodeEnum.Created,
                    response));
        }

        /// <summary>
        /// Insert one or several origin data record
        /// </summary>
        /// <param name="originDatas">List of objects with the data to create the records</param>
        [IdentifierFilter]
        [HttpPost]
		[Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<RepOriginDataObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<RepOriginDataObject> originDatas)
        {
            // The whole list goes to the service in one call. Whether a single bad item rejects
            // the batch or only itself is decided there.
            var response = await _originDataService.BulkInsert(originDatas);
            return StatusCode(
                StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(
                    StatusCodeEnum.Created,
                    response));
        }

        #endregion

        #region PUT
		
		/// <summary>
        /// Update origin data record
        /// </summary>
        /// <param name="originData">Object with the data and Id to update the record</param>
        [IdentifierFilter]
        [HttpPut]
		[Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] RepOriginDataObject originData)
        {
            // The record is identified by the Id inside the body, not by the route. A body without
            // a valid Id is handled by the service.
            await _originDataService.Update(originData);
            return NoContent();
        }

        /// <summary>
        /// Update multiple origin data records
        /// </summary>
        /// <param name="originDatas">List of objects with the data and Id to update the records</param>
        [IdentifierFilter]
        [HttpPut]
		[Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<RepOriginDataObject> originDatas)
        {
            // Every element carries its own Id. The response is 204 with no body, so callers get
            // no per-item result.
            await _originDataService.BulkUpdate(originDatas);
            return NoContent();
        }

        #endregion

        #region DELETE

        /// <summary>
        /// Deactivate or activate an origin data record by Id
        /// </summary>
        /// <param name="id">Unique value of element</param>
        /// <param name="isActive">Indicates if it is considered deactivated (Logic removal)</param>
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
            // This is a logical removal through a flag; the row stays in place. isActive is bound
            // from the route, so only values that bind as a bool reach here.
            await _originDataService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Deactivate or activate an origin data record by Code
        /// </summary>
        /// <param name="code">Unique text of element</param>
        /// <param name="isActive">Indicates if it is considered deactivated (Logic removal)</param>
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
            // Same toggle as SetActiveById, with the record chosen by code. The "code/" prefix
            // keeps it apart from the numeric id route.
            await _originDataService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion
		
		#region CUSTOM

        /// <summary>
        /// Get origin data information from search by idReport
        /// </summary>
        /// <param name="idReport">Unique value of element</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("id-report/{idReport}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<RepOriginDataObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByIdReport(int idReport)
        {
            // Returns a list of records, not one. Whether no match gives an empty list or a 404 is
            // decided by the service.
            var response = await _originDataService.GetByIdReport(idReport);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Get specific origin data information from Record and Object rules
        /// </summary>
        /// <param name="id">Unique value of element</param>
        /// <param name="idObject">Unique value of object</param>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/id-object/{idObject}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetDataFromOriginDataResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetDataFromOriginData(int id, int idObject)
        {
            // Both ids come from the route and are passed through unchanged. The response type
            // differs from every other endpoint, so documentation changes here do not carry over
            // to the others.
            var response = await _originDataService.GetDataFromOriginData(id, idObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        #endregion
    }
}
