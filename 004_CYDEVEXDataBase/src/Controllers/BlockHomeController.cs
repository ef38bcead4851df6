/*
 * Exposes block-home records over HTTP by handing each request straight to the injected
 * BlockHomeService and wrapping its result in the shared response envelope from ResponseHelper.
 * Lookups come in three shapes (plain, full and base), and each shape can be fetched by numeric
 * id, by a posted list of ids, by code, or as a filtered list of all records. Writes cover single
 * and bulk insert, single and bulk update, and toggling the active flag by id or by code. The
 * actions keep no state between requests, and no action catches exceptions, so any failure raised
 * by the service is left to the pipeline around the controller.
 */
using Microsoft.AspNetCore.Mvc;

using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.DataBase.Utility.ActionFilters;
using System.Net.Mime;

using BaseSuccessApiResponseWithData = CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<CYDEVEX.Transverse.Models.Objects.GuiBlockHomeObject>;
using BaseBadRequestResponse = CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every route below hangs off this prefix. ASP.NET Core routing prefers a literal segment over
    /// a parameter, and that keeps the routes apart: GET all reaches GetAll rather than GetById
    /// with id "all", and GET code/full reaches GetByCode with code "full" rather than GetFullById.
    /// </summary>
    [Route("api/database/block-home")]
    [ApiController]
    public class BlockHomeController : ControllerBase
    {
        /// <summary>
        /// The logger is held for the controller's lifetime, but the actions shown here do not
        /// write to it.
        /// </summary>
        private readonly ILogger<BlockHomeController> _logger;
        /// <summary>
        /// The concrete service class is injected rather than an interface, so the dependency
        /// container must register BlockHomeService itself for this controller to be built.
        /// </summary>
        private readonly BlockHomeService _blockHomeService;

        public BlockHomeController(ILogger<BlockHomeController> logger, BlockHomeService blockHomeService)
        {
            // These guards make a null dependency fail when the controller is constructed, instead
            // of failing with a NullReferenceException inside the first action that uses it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _blockHomeService = blockHomeService ?? throw new ArgumentNullException(nameof(blockHomeService));
        }

        /// <summary>
        /// Each action carries IdentifierFilter, so that filter runs around every endpoint here.
        /// Because of ApiController, an id segment that is not an integer (for example "abc") fails
        /// model binding and gets an automatic 400 before this body runs.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<CYDEVEX.Transverse.Models.Objects.GuiBlockHomeObject>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            var blockHomeObject = await _blockHomeService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObject));
        }

        /// <summary>
        /// Same lookup as GetById, but the declared 200 payload is the ViewGuiBlockHomeObject
        /// shape; the two differ only in which service method they call.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<CYDEVEX.Transverse.Models.Objects.ViewGuiBlockHomeObject>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var blockHomeObject = await _blockHomeService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObject));
        }

        #region GetBaseById
        /// <summary>
        /// Base variant of the id lookup: the declared payload is ViewGuiBlockHomeBaseObject, and
        /// routing keeps {id}/base separate from {id}/full by the literal last segment.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<CYDEVEX.Transverse.Models.Objects.ViewGuiBlockHomeBaseObject>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var blockHomeObject = await _blockHomeService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObject));
        }
        #endregion GetBaseById

        /// <summary>
        /// POST is used so the id list travels in the JSON body, which lets a caller send many ids
        /// without a long query string. A body such as [3, 7, 7] is bound to a List&lt;int&gt; of
        /// three entries.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.GuiBlockHomeObject>>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list is forwarded unchanged, and this action does no deduplication, ordering or
            // emptiness check, so how an empty list, repeated ids or unknown ids are handled is
            // decided entirely by the service.
            var blockHomeObjects = await _blockHomeService.GetSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObjects));
        }

        #region GetFullSetByIds
        /// <summary>
        /// Full-shape batch lookup; the route sits under the literal get-set prefix, so it cannot
        /// clash with the {id} routes.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.ViewGuiBlockHomeObject>>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Whatever list the service returns is wrapped as the data of one success envelope.
            // The action never returns 404 itself, even for an empty result.
            var blockHomeObjects = await _blockHomeService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObjects));
        }
        #endregion GetFullSetByIds

        #region GetBaseSetByIds
        /// <summary>
        /// Base-shape batch lookup, mirroring GetSetByIds and GetFullSetByIds apart from the
        /// service method it calls.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.ViewGuiBlockHomeBaseObject>>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var blockHomeObjects = await _blockHomeService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObjects));
        }
        #endregion GetBaseSetByIds

        /// <summary>
        /// The code is bound from the route as a string. The literal code prefix keeps it apart
        /// from the {id} routes, so GET code/ABC arrives here with code "ABC".
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<CYDEVEX.Transverse.Models.Objects.GuiBlockHomeObject>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is forwarded without trimming or case changes, so any matching rules are
            // the service's.
            var blockHomeObject = await _blockHomeService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObject));
        }

        #region GetFullByCode
        /// <summary>
        /// Full-shape lookup by code. A request to code/full/full resolves here with code "full",
        /// because the literal code segment takes precedence over {id}.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<CYDEVEX.Transverse.Models.Objects.ViewGuiBlockHomeObject>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var blockHomeObject = await _blockHomeService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObject));
        }
        #endregion GetFullByCode

        #region GetBaseByCode
        /// <summary>
        /// Base-shape lookup by code, parallel to GetFullByCode.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<CYDEVEX.Transverse.Models.Objects.ViewGuiBlockHomeBaseObject>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var blockHomeObject = await _blockHomeService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObject));
        }
        #endregion GetBaseByCode

        /// <summary>
        /// No 404 is declared for the list endpoints: a search that matches nothing is expected to
        /// come back as a 200 with whatever collection the service returns.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.GuiBlockHomeObject>>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The filters are passed in the same order as they are declared, so reordering either
            // signature would silently swap the meaning of the two string arguments.
            var blockHomeObjects = await _blockHomeService.GetAll(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObjects));
        }

        #region GetAllFull
        /// <summary>
        /// Full-shape listing with the same three optional filters as GetAll; the literal all
        /// prefix keeps this route ahead of {id}/full.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.ViewGuiBlockHomeObject>>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var blockHomeObjects = await _blockHomeService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObjects));
        }
        #endregion GetAllFull

        #region GetAllBase
        /// <summary>
        /// Base-shape listing with the same optional filters, forwarded in the same order.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.ViewGuiBlockHomeBaseObject>>), 200)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            var blockHomeObjects = await _blockHomeService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(blockHomeObjects));
        }
        #endregion GetAllBase

        /// <summary>
        /// Insert takes one GuiBlockHomeObject from the JSON body. Unlike the lookups, it builds
        /// its envelope with SetResponseWithData and an explicit Created code instead of
        /// SetSuccessResponseWithData.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseApiResponseWithData<CYDEVEX.Transverse.Models.Objects.GuiBlockHomeObject>), 201)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] CYDEVEX.Transverse.Models.Objects.GuiBlockHomeObject blockHome)
        {
            // The service's return value, not the posted object, becomes the response data, so any
            // values the service fills in are what the caller sees.
            var result = await _blockHomeService.Insert(blockHome);

            // This answers 201 with the envelope built for Created but sets no Location header.
            // Clients must read the new record from the returned data.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }

        #region BulkInsert
        /// <summary>
        /// Bulk form of Insert: one request body holds the whole list, and the service receives it
        /// as a single call.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<CYDEVEX.Transverse.Models.Objects.GuiBlockHomeObject>>), 201)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CYDEVEX.Transverse.Models.Objects.GuiBlockHomeObject> blockHomes)
        {
            // The list goes to the service unchanged. Whether the batch is stored all at once or
            // item by item, and what an empty list does, are up to BulkInsert.
            var result = await _blockHomeService.BulkInsert(blockHomes);

            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
        }
        #endregion BulkInsert

        /// <summary>
        /// Update answers 204 with no body, so the caller gets no data back. To see the stored
        /// result it must issue a separate GET.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] CYDEVEX.Transverse.Models.Objects.GuiBlockHomeObject blockHome)
        {
            // The await matters: if the service throws, control leaves here before NoContent, so a
            // 204 means the service call completed without an exception.
            await _blockHomeService.Update(blockHome);

            return NoContent();
        }

        #region BulkUpdate
        /// <summary>
        /// Bulk form of Update. The whole list is handed to the service in one call, and success is
        /// reported with a body-less 204.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CYDEVEX.Transverse.Models.Objects.GuiBlockHomeObject> blockHomes)
        {
            // The action does no per-item check, so which items are written, and what happens when
            // one of them fails, is decided inside BulkUpdate.
            await _blockHomeService.BulkUpdate(blockHomes);

            return NoContent();
        }
        #endregion BulkUpdate

        /// <summary>
        /// Both route values are bound by type: id must parse as an integer and isActive as a bool
        /// ("true" or "false", case-insensitive). Any other value fails binding and gets an
        /// automatic 400.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The same flag value is sent whether the record is being turned on or off, so one
            // action serves both directions.
            await _blockHomeService.SetActiveById(id, isActive);

            // Unlike Update, this returns 200 with a success envelope that carries no data, so
            // callers must not expect the updated record in the body.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Same toggle keyed by code. The literal code prefix keeps code/X/active/true apart from
        /// the {id}/active/{isActive} route.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(CYDEVEX.Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // The code string and flag are forwarded untouched. Whether an unknown code ends in
            // the declared 404 depends on the service and the pipeline, since this body only
            // returns 200.
            await _blockHomeService.SetActiveByCode(code, isActive);

            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
