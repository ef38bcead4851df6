using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every endpoint in this controller sits under this fixed prefix and carries IdentifierFilter.
    /// The ApiController attribute makes ASP.NET Core reject requests whose bound parameters fail
    /// model validation with an automatic 400, before any action body runs. Because routes such as
    /// "code/{code}" and "get-set" are literal segments beside "{id}", any new route must not let a
    /// literal collide with the "{id}" pattern.
    /// </summary>
    [Route("api/database/field-text"), ApiController]
    public class FieldTextController : ControllerBase
    {
        /// <summary>
        /// The logger is held for this controller's category. None of the actions shown write to
        /// it, so request logging comes from elsewhere in the pipeline.
        /// </summary>
        private readonly ILogger<FieldTextController> _logger;
        /// <summary>
        /// All data access and mapping go through this single service. The actions here only shape
        /// HTTP status codes and wrap results with ResponseHelper.
        /// </summary>
        private readonly FieldTextService _fieldTextService;
        /// <summary>
        /// The DI container supplies both arguments per request. Both guards below throw
        /// ArgumentNullException, so the controller is never built in a half-initialised state.
        /// </summary>
        public FieldTextController(ILogger<FieldTextController> logger, FieldTextService fieldTextService)
        {
            // The constructor fails fast on a null dependency. Without this guard, a missing
            // registration would surface only later, as a NullReferenceException on the first
            // request that logs.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The service is injected as the concrete FieldTextService class, not through an
            // interface. That concrete type itself must be registered in the DI container, or
            // activating the controller fails.
            _fieldTextService = fieldTextService ?? throw new ArgumentNullException(nameof(fieldTextService));
        }

        #region Endpoints (GET)
        /// <summary>
        /// Get FieldText By Id
        /// </summary>
        /// <param name="id">id</param> 
        /// <returns>Return the found object</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> Bad request</response>
        /// <response code = "404"> FieldText not found</response>
        [IdentifierFilter, HttpGet, Route("{id}")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiFieldTextObject>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetById(id)));

        /// <summary>
        /// Get FieldText Full By Id
        /// </summary>
        /// <param name="id">id</param> 
        /// <returns>Return the found object</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> Bad request</response>
        /// <response code = "404"> FieldText not found</response>
        [IdentifierFilter, HttpGet, Route("{id}/full")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFieldTextObject>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetFullById(id)));

        /// <summary>
        /// Get FieldText Base By Id
        /// </summary>
        /// <param name="id">id</param> 
        /// <returns>Return the found object</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> Bad request</response>
        /// <response code = "404"> FieldText not found</response>
        [IdentifierFilter, HttpGet, Route("{id}/base")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFieldTextBaseObject>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetBaseById(id)));

        /// <summary>
        /// Get FieldText By argument id list
        /// </summary>
        /// <param name="ids">ids</param> 
        /// <returns>Return the found objects</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> Bad request</response>
        /// <response code = "404"> FieldText not found</response>
        [IdentifierFilter, HttpPost, Route("get-set")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiFieldTextObject>>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetSetByIds(ids)));

        /// <summary>
        /// Get FieldText Full By argument id list
        /// </summary>
        /// <param name="ids">ids</param> 
        /// <returns>Return the found objects</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> Bad request</response>
        /// <response code = "404"> FieldText not found</response>
        [IdentifierFilter, HttpPost, Route("get-set/full")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFieldTextObject>>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetFullSetByIds(ids)));

        /// <summary>
        /// Get FieldText Base By argument id list
        /// </summary>
        /// <param name="ids">ids</param> 
        /// <returns>Return the found objects</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> Bad request</response>
        /// <response code = "404"> FieldText not found</response>
        [IdentifierFilter, HttpPost, Route("get-set/base")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFieldTextBaseObject>>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetBaseSetByIds(ids)));

        /// <summary>
        /// Get FieldText By code
        /// </summary>
        /// <param name="code">code</param> 
        /// <returns>Return the found object</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> Bad request</response>
        /// <response code = "404"> FieldText not found</response>
        [IdentifierFilter, HttpGet, Route("code/{code}")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiFieldTextObject>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetByCode(code)));

        /// <summary>
        /// Get FieldText Full By code
        /// </summary>
        /// <param name="code">code</param> 
        /// <returns>Return the found object</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> Bad request</response>
        /// <response code = "404"> FieldText not found</response>
        [IdentifierFilter, HttpGet, Route("code/{code}/full")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFieldTextObject>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetFullByCode(code)));

        /// <summary>
        /// Get FieldText Base By code
        /// </summary>
        /// <param name="code">code</param> 
        /// <returns>Return the found object</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> Bad request</response>
        /// <response code = "404"> FieldText not found</response>
        [IdentifierFilter, HttpGet, Route("code/{code}/base")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFieldTextBaseObject>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetBaseByCode(code)));

        /// <summary>
        /// Get All FieldText By Keyword
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword (default = null)</param>   
        /// <param name="spName">spName (default = null)</param>  
        /// <param name="foreignValue">foreignValue (default = null)</param> 
        /// <returns>Return the found objects</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> FieldText not found</response>
        [IdentifierFilter, HttpGet, Route("all")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiFieldTextObject>>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetAll(cmmKeyword, spName, foreignValue)));

        /// <summary>
        /// Get All FieldText Full By Keyword
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword (default = null)</param>   
        /// <param name="spName">spName (default = null)</param>  
        /// <param name="foreignValue">foreignValue (default = null)</param> 
        /// <returns>Return the found objects</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> FieldText not found</response>
        [IdentifierFilter, HttpGet, Route("all/full")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFieldTextObject>>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetAllFull(cmmKeyword, spName, foreignValue)));

        /// <summary>
        /// Get All FieldText Base By Keyword
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword (default = null)</param>   
        /// <param name="spName">spName (default = null)</param>  
        /// <param name="foreignValue">foreignValue (default = null)</param> 
        /// <returns>Return the found objects</returns>
        /// <response code = "200"> FieldText found</response>
        /// <response code = "400"> FieldText not found</response>
        [IdentifierFilter, HttpGet, Route("all/base")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFieldTextBaseObject>>), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
            => Ok(ResponseHelper.SetSuccessResponseWithData(await _fieldTextService.GetAllBase(cmmKeyword, spName, foreignValue)));
        #endregion

        #region Endpoints (POST)
        /// <summary>
        /// Insert FieldText
        /// </summary>
        /// <param name="fieldText">fieldText</param> 
        /// <returns>Return the inserted object</returns>
        /// <response code = "201"> FieldText inserted</response>
        /// <response code = "400"> Bad request</response>
        [IdentifierFilter, HttpPost, Route("insert")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseApiResponseWithData<GuiFieldTextObject>), 201), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GuiFieldTextObject fieldText)
            => StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, await _fieldTextService.Insert(fieldText)));

        /// <summary>
        /// Insert FieldText bulk
        /// </summary>
        /// <param name="fieldTexts">fieldTexts</param> 
        /// <returns>Return the inserted objects</returns>
        /// <response code = "201"> FieldTexts inserted</response>
        /// <response code = "400"> Bad request</response>
        [IdentifierFilter, HttpPost, Route("insert/bulk")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseApiResponseWithData<List<GuiFieldTextObject>>), 201), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GuiFieldTextObject> fieldTexts)
            => StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, await _fieldTextService.BulkInsert(fieldTexts)));
        #endregion

        #region Endpoints (PUT)
        /// <summary>
        /// Update FieldText
        /// </summary>
        /// <param name="fieldText">fieldText</param> 
        /// <returns>No content</returns>
        /// <response code = "204"> FieldText updated</response>
        /// <response code = "404"> FieldText not found</response>
        /// <response code = "400"> Bad request</response>
        [IdentifierFilter, HttpPut, Route("update")]
        [Produces("application/json"), ProducesResponseType(204), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GuiFieldTextObject fieldText)
        {
            // The await must complete before NoContent is returned. Without it the client could
            // get a 204 while the update is still running, or even after it has failed. Any
            // exception thrown by the service propagates out of the action instead of producing
            // the 204.
            await _fieldTextService.Update(fieldText);
            // A 204 carries no body, so the updated object is not echoed back. Clients that need
            // the stored values must fetch them again through a GET route.
            return NoContent();
        }

        /// <summary>
        /// Update FieldText bulk
        /// </summary>
        /// <param name="fieldTexts">fieldTexts</param> 
        /// <returns>No content</returns>
        /// <response code = "204"> FieldTexts updated</response>
        /// <response code = "404"> FieldTexts not found</response>
        /// <response code = "400"> Bad request</response>
        [IdentifierFilter, HttpPut, Route("update/bulk")]
        [Produces("application/json"), ProducesResponseType(204), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GuiFieldTextObject> fieldTexts)
        {
            // The whole list goes to the service in one call, and this method does not check for
            // an empty or null list. How duplicates, an empty set or a partial failure are treated
            // is decided entirely by BulkUpdate. No 204 is sent unless that call completes without
            // throwing.
            await _fieldTextService.BulkUpdate(fieldTexts);
            // This is the same no-body contract as the single update: a success here says nothing
            // about how many rows changed. For example, a list of three items and a list of zero
            // items both end in the same 204 if the service does not throw.
            return NoContent();
        }
        #endregion

        #region Endpoints (PATCH)
        /// <summary>
        /// Active/Desactive FieldText By Id
        /// </summary>
        /// <param name="id">id</param> 
        /// <param name="isActive">isActive</param> 
        /// <returns>Return a success response</returns>
        /// <response code = "200"> Active/Desactive SUCCEED</response>
        /// <response code = "400"> Bad request</response>
        /// <response code = "404"> FieldText not found</response>
        [IdentifierFilter, HttpPatch, Route("{id}/active/{isActive}")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponse), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The route binds isActive as a bool from the path, so only values the framework can
            // parse as a boolean reach this line. Anything else never gets here and is rejected by
            // model binding. The await must finish before the success body is built, so a failure
            // inside the service surfaces as an exception rather than a 200.
            await _fieldTextService.SetActiveById(id, isActive);
            // The success payload carries no data (null), unlike the GET endpoints that wrap a
            // returned object. Clients of this route should read only the status and the response
            // envelope, never a body value.
            return Ok(ResponseHelper.SetSuccessResponse(null));
        }

        /// <summary>
        /// Active/Desactive FieldText By Code
        /// </summary>
        /// <param name="code">code</param> 
        /// <param name="isActive">isActive</param> 
        /// <returns>Return a success response</returns>
        /// <response code = "200"> Active/Desactive SUCCEED</response>
        /// <response code = "400"> Bad request</response>
        /// <response code = "404"> FieldText not found</response>
        [IdentifierFilter, HttpPatch, Route("code/{code}/active/{isActive}")]
        [Produces("application/json"), ProducesResponseType(typeof(BaseSuccessApiResponse), 200), ProducesResponseType(typeof(BaseBadRequestApiResponse), 404), ProducesResponseType(typeof(BaseBadRequestApiResponse), 400), ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code arrives as a raw path segment with no trimming or checks here. Any
            // normalisation or not-found handling for an unknown code has to happen inside the
            // service call. Nothing in this method turns a missing row into a 404.
            await _fieldTextService.SetActiveByCode(code, isActive);
            // This mirrors SetActiveById, so the two toggle routes answer in the same shape. Keep
            // them aligned if one of them changes.
            return Ok(ResponseHelper.SetSuccessResponse(null));
        }
        #endregion
    }
}
