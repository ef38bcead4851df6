/*
 * Exposes HTTP endpoints for flow documents under api/database/flow-document, and each action is a
 * thin pass-through to FlowDocumentService. Reads come in three shapes (plain, full view and base
 * view) and use three kinds of key: a numeric id, a code, or a set of ids posted in the body.
 * Filtered lists are also available. Writes cover single and bulk insert and update, and
 * active-flag changes by id or by code. Every action carries IdentifierFilter, awaits exactly one
 * service call and wraps its result with a ResponseHelper builder; no action catches exceptions.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Helpers.ResponseHelper;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix. ApiController makes ASP.NET Core answer 400 on
    /// model-binding failures before an action runs, for example GET .../abc hitting the int {id}
    /// of GetById. Literal segments such as "all", "code" and "get-set" outrank the {id} parameter,
    /// so GET .../all reaches GetAll, not GetById.
    /// </summary>
    [Route("api/database/flow-document")]
    [ApiController]
    public class FlowDocumentController : ControllerBase
	{
		#region Propiedades

		private readonly ILogger<FlowDocumentController> _logger;
		/// <summary>
		/// The single collaborator every action delegates to; the controller adds nothing beyond
		/// routing, binding and response wrapping.
		/// </summary>
		private readonly FlowDocumentService _flowDocumentService;

		#endregion

		#region Constructor

		/// <summary>
		/// FlowDocumentService is requested as a concrete class, so dependency injection must have
		/// it registered under that exact type. The null checks make a missing dependency fail when
		/// the controller is built instead of inside the first action that uses it.
		/// </summary>
		public FlowDocumentController(ILogger<FlowDocumentController> logger, FlowDocumentService flowDocumentService)
        {
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_flowDocumentService = flowDocumentService ?? throw new ArgumentNullException(nameof(flowDocumentService));
        }

		#endregion

		#region Métodos

		#region GET

		/// <summary>
		/// GET .../{id} returns the plain document shape. This body only ever returns Ok, so the
		/// 404, 400 and 500 codes declared here can arise only outside it, such as from filters,
		/// binding or exceptions thrown by the service.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("{id}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocFlowDocumentObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			DocFlowDocumentObject flowDocument = await _flowDocumentService.GetById(id);
			return Ok(SetSuccessResponseWithData(flowDocument));
		}

		/// <summary>
		/// GET .../{id}/full uses the same id lookup as GetById but returns the
		/// ViewDocFlowDocumentObject shape from GetFullById.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("{id}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocFlowDocumentObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullById(int id)
		{
			ViewDocFlowDocumentObject flowDocument = await _flowDocumentService.GetFullById(id);
			return Ok(SetSuccessResponseWithData(flowDocument));
		}

		/// <summary>
		/// GET .../{id}/base returns the reduced ViewDocFlowDocumentBaseObject shape for the same
		/// id.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("{id}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocFlowDocumentBaseObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			ViewDocFlowDocumentBaseObject result = await _flowDocumentService.GetBaseById(id);
			return Ok(SetSuccessResponseWithData(result));
		}

		/// <summary>
		/// The ids travel as a JSON array in the body, for example [3, 7, 9], which is why this
		/// read is a POST. The list reaches the service unchanged, so the handling of duplicates,
		/// an empty list and result order is decided there. By default, ApiController rejects a
		/// missing body with 400.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("get-set")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocFlowDocumentObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
		{
			List<DocFlowDocumentObject> result = await _flowDocumentService.GetSetByIds(ids);
			return Ok(SetSuccessResponseWithData(result));
		}

		/// <summary>
		/// Same id-set input as GetSetByIds, returning the full view shape for each document.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("get-set/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocFlowDocumentObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
		{
			List<ViewDocFlowDocumentObject> result = await _flowDocumentService.GetFullSetByIds(ids);
			return Ok(SetSuccessResponseWithData(result));
		}

		/// <summary>
		/// Same id-set input as GetSetByIds, returning the base view shape for each document.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("get-set/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocFlowDocumentBaseObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
		{
			List<ViewDocFlowDocumentBaseObject> result = await _flowDocumentService.GetBaseSetByIds(ids);
			return Ok(SetSuccessResponseWithData(result));
		}

		/// <summary>
		/// GET .../code/{code} passes the path segment unchanged, so code/ABC calls
		/// GetByCode("ABC"). The literal "code" segment keeps these routes apart from the {id}
		/// routes.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("code/{code}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocFlowDocumentObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetByCode(string code)
		{
			DocFlowDocumentObject flowDocument = await _flowDocumentService.GetByCode(code);
			return Ok(SetSuccessResponseWithData(flowDocument));
		}

		/// <summary>
		/// Full view shape looked up by code.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("code/{code}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocFlowDocumentObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetFullByCode(string code)
		{
			ViewDocFlowDocumentObject flowDocument = await _flowDocumentService.GetFullByCode(code);
			return Ok(SetSuccessResponseWithData(flowDocument));
		}

		/// <summary>
		/// Base view shape looked up by code.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("code/{code}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocFlowDocumentBaseObject>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetBaseByCode(string code)
		{
			ViewDocFlowDocumentBaseObject result = await _flowDocumentService.GetBaseByCode(code);
			return Ok(SetSuccessResponseWithData(result));
		}

		/// <summary>
		/// GET .../all takes three optional query filters, each null when absent, and forwards them
		/// in order. For example, ?spName=x&amp;foreignValue=4 becomes GetAll(null, "x", 4). Unlike
		/// the single lookups, no 404 type is declared for the list routes.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("all")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocFlowDocumentObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			List<DocFlowDocumentObject> result = await _flowDocumentService.GetAll(cmmKeyword, spName, foreignValue);
			return Ok(SetSuccessResponseWithData(result));
		}

		/// <summary>
		/// Same three optional filters as GetAll, returning full view shapes.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("all/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocFlowDocumentObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			List<ViewDocFlowDocumentObject> result = await _flowDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
			return Ok(SetSuccessResponseWithData(result));
		}

		/// <summary>
		/// Same three optional filters as GetAll, returning base view shapes.
		/// </summary>
		[IdentifierFilter]
		[HttpGet]
		[Route("all/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocFlowDocumentBaseObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			List<ViewDocFlowDocumentBaseObject> result = await _flowDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
			return Ok(SetSuccessResponseWithData(result));
		}

		#endregion

		#region INSERT

		/// <summary>
		/// POST .../insert answers 201 through StatusCode, with a body built by SetResponseWithData
		/// and the Created enum value. It does not use CreatedAtAction, so no Location header is
		/// set. The body carries whatever the service returns, not the posted instance.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("insert")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseApiResponseWithData<DocFlowDocumentObject>), StatusCodes.Status201Created)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> Insert([FromBody] DocFlowDocumentObject flowDocument)
		{
			DocFlowDocumentObject result = await _flowDocumentService.Insert(flowDocument);
			return StatusCode(StatusCodes.Status201Created, SetResponseWithData<DocFlowDocumentObject>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
		}

		/// <summary>
		/// The whole posted list goes to the service in one call. The response is a single 201
		/// carrying the returned list, not one status per item.
		/// </summary>
		[IdentifierFilter]
		[HttpPost]
		[Route("insert/bulk")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseApiResponseWithData<List<DocFlowDocumentObject>>), StatusCodes.Status201Created)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> BulkInsert([FromBody] List<DocFlowDocumentObject> flowDocuments)
		{
			List<DocFlowDocumentObject> result = await _flowDocumentService.BulkInsert(flowDocuments);
			return StatusCode(StatusCodes.Status201Created, SetResponseWithData<List<DocFlowDocumentObject>>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
		}

		#endregion

		#region UPDATE

		/// <summary>
		/// PUT .../update answers 204 with no body, so the stored object is not echoed back.
		/// Callers that need it afterwards must read it again, for example through GetById.
		/// </summary>
		[IdentifierFilter]
		[HttpPut]
		[Route("update")]
		[Produces("application/json")]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> Update([FromBody] DocFlowDocumentObject flowDocument)
		{
			await _flowDocumentService.Update(flowDocument);
			return NoContent();
		}

		/// <summary>
		/// The whole list is updated in one service call, and the result is a single 204 for the
		/// batch.
		/// </summary>
		[IdentifierFilter]
		[HttpPut]
		[Route("update/bulk")]
		[Produces("application/json")]
		[ProducesResponseType(StatusCodes.Status204NoContent)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> BulkUpdate([FromBody] List<DocFlowDocumentObject> flowDocuments)
		{
			await _flowDocumentService.BulkUpdate(flowDocuments);
			return NoContent();
		}

		#endregion

		#region Cambio de estado

		/// <summary>
		/// Both values come from the path: .../12/active/false binds id 12 and isActive false, and
		/// a segment that is not a bool fails binding. Success is a 200 with a data-less success
		/// envelope, unlike the 204 that Update returns.
		/// </summary>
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
			await _flowDocumentService.SetActiveById(id, isActive);
			return Ok(SetSuccessResponse());
		}

		/// <summary>
		/// Same active-flag change, keyed by code: .../code/ABC/active/true calls
		/// SetActiveByCode("ABC", true).
		/// </summary>
		[IdentifierFilter]
		[HttpPatch]
		[Route("code/{code}/active/{isActive}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
		{
			await _flowDocumentService.SetActiveByCode(code, isActive!);
			return Ok(SetSuccessResponse());
		}

		#endregion

		/// Métodos auxiliares

		[IdentifierFilter]
		[HttpGet]
		[Route("destination-subtype-documents")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSubtypeDocumentObject>>), StatusCodes.Status200OK)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
		public async Task<ActionResult<object>> GetDestinationSubtypeDocuments([FromQuery] string code, [FromQuery] int idSubtypeDocument, [FromQuery] int idStateTypeDocument)
		{
			// All three inputs come from the query string, for example
			// ?code=X&idSubtypeDocument=2&idStateTypeDocument=5, and are passed to the service in
			// that order. The response wraps the returned list of subtype document objects.
			List<DocSubtypeDocumentObject> result = await _flowDocumentService.GetDestinationSubtypeDocuments(code, idSubtypeDocument, idStateTypeDocument);
			return Ok(SetSuccessResponseWithData(result));
		}

		#endregion
	}
}
