/*
 * Exposes read-only HTTP endpoints for pending documents under api/core/pending-document, with
 * twelve actions that each make one call into the injected pending-document service and map the
 * result with AutoMapper. Each lookup kind (single id, id list, code, whole collection) comes in
 * three shapes: the plain DocPendingDocumentDTO, a "full" ViewDocPendingDocumentDTO, and a "base"
 * ViewDocPendingDocumentBaseDTO. Every action wraps its mapped value with
 * ResponseHelper.SetSuccessResponseWithData and returns it through Ok. No state is shared between
 * requests beyond the three injected dependencies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Every action route is relative to this prefix; for example, GetFullById answers GET
/// api/core/pending-document/5/full. Literal segments such as "all" and "code" take routing
/// precedence over the {id} parameter, so GET .../all reaches GetAll rather than GetById.
/// </summary>
[Route("api/core/pending-document")]
[ApiController]
public class PendingDocumentController : ControllerBase {
    /// <summary>
    /// Assigned and null-checked in the constructor, but not read by any action in this class.
    /// </summary>
    private readonly ILogger<PendingDocumentController> _logger;
    /// <summary>
    /// Turns the service's return values into the response DTO types; each action names its target
    /// type explicitly in the Map call.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// Single data source for all twelve actions; this controller adds no filtering, paging or
    /// validation of its own on top of it.
    /// </summary>
    private readonly IPendingDocumentService _pendingDocumentService;

    /// <summary>
    /// The null guards make a missing dependency throw ArgumentNullException when the controller is
    /// constructed, not later when an action runs.
    /// </summary>
    public PendingDocumentController(ILogger<PendingDocumentController> logger, IMapper mapper, IPendingDocumentService pendingDocumentService) {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _pendingDocumentService = pendingDocumentService ?? throw new ArgumentNullException(nameof(pendingDocumentService));
    }

    /// <summary>
    /// To get a specific pending document
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocPendingDocumentDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id) {
        // The id comes from the route as an int; under [ApiController], a non-numeric segment
        // fails model binding and is answered before this body runs.
        DocPendingDocumentDTO result = _mapper.Map<DocPendingDocumentDTO>(await _pendingDocumentService.GetById(id));
        // Every action in this class returns 200 through Ok; the 400, 404 and 500 entries in the
        // attributes do not come from any of these method bodies.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// To get a specific pending document with links
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPendingDocumentDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id) {
        // Same lookup key as GetById, but it calls the service's GetFullById and maps to the
        // richer view DTO.
        ViewDocPendingDocumentDTO result = _mapper.Map<ViewDocPendingDocumentDTO>(await _pendingDocumentService.GetFullById(id));
        // The success wrapper is built the same way for every response shape, so clients unwrap
        // single items and lists identically.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// To get a specific base pending document
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPendingDocumentBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id) {
        // The "base" variant calls GetBaseById and maps into ViewDocPendingDocumentBaseDTO.
        ViewDocPendingDocumentBaseDTO result = _mapper.Map<ViewDocPendingDocumentBaseDTO>(await _pendingDocumentService.GetBaseById(id));
        // Wraps the base DTO in the standard success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// To get a list of pending documents using ids
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPendingDocumentDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) {
        // The ids come from a JSON array in the POST body, for example [3, 7, 12], and are passed
        // to the service without change; the list is mapped element by element into
        // DocPendingDocumentDTO.
        List<DocPendingDocumentDTO> result = _mapper.Map<List<DocPendingDocumentDTO>>(await _pendingDocumentService.GetSetByIds(ids));
        // Returns the mapped list inside the success envelope. Its length and order are whatever
        // the service returns for the given ids.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// To get a list of pending documents with links using ids 
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) {
        // Same id-list input as GetSetByIds, sent to GetFullSetByIds and mapped to a list of the
        // full view DTO.
        List<ViewDocPendingDocumentDTO> result = _mapper.Map<List<ViewDocPendingDocumentDTO>>(await _pendingDocumentService.GetFullSetByIds(ids));
        // Wraps the full-view list in the success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// To get a list of base pending documents using ids 
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids) {
        // Same id-list input, sent to GetBaseSetByIds and mapped to a list of the base DTO.
        List<ViewDocPendingDocumentBaseDTO> result = _mapper.Map<List<ViewDocPendingDocumentBaseDTO>>(await _pendingDocumentService.GetBaseSetByIds(ids));
        // Wraps the base list in the success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// To get a specific pending documents using code
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocPendingDocumentDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code) {
        // The code is taken as a raw string from the segment after "code/" and passed to the
        // service unchanged; any matching rules live in the service.
        DocPendingDocumentDTO result = _mapper.Map<DocPendingDocumentDTO>(await _pendingDocumentService.GetByCode(code));
        // Wraps the single mapped DTO for the code lookup.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// To get a specific pending documents using code with links
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPendingDocumentDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code) {
        // The code lookup counterpart of GetFullById: it calls GetFullByCode and maps to the full
        // view DTO.
        ViewDocPendingDocumentDTO result = _mapper.Map<ViewDocPendingDocumentDTO>(await _pendingDocumentService.GetFullByCode(code));
        // Wraps the full view for the code lookup.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// To get a specific base pending document using code
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPendingDocumentBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code) {
        // The code lookup counterpart of GetBaseById: it calls GetBaseByCode and maps to the base
        // DTO.
        ViewDocPendingDocumentBaseDTO result = _mapper.Map<ViewDocPendingDocumentBaseDTO>(await _pendingDocumentService.GetBaseByCode(code));
        // Wraps the base view for the code lookup.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// To get all pending documents
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPendingDocumentDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null) {
        // cmmKeyword is an optional query string value that is null when absent; it is forwarded
        // to the service as is, for example GET .../all?cmmKeyword=abc.
        List<DocPendingDocumentDTO> result = _mapper.Map<List<DocPendingDocumentDTO>>(await _pendingDocumentService.GetAll(cmmKeyword));
        // Wraps the plain DTO list for the whole collection.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// To get all pending documents with links
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null) {
        // Same optional cmmKeyword handling as GetAll, sent to GetAllFull and mapped to a list of
        // the full view DTO.
        List<ViewDocPendingDocumentDTO> result = _mapper.Map<List<ViewDocPendingDocumentDTO>>(await _pendingDocumentService.GetAllFull(cmmKeyword));
        // Wraps the full-view list for the whole collection.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// To get all base pending documents
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPendingDocumentBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null) {
        // Same optional cmmKeyword handling, sent to GetAllBase and mapped to a list of the base
        // DTO.
        List<ViewDocPendingDocumentBaseDTO> result = _mapper.Map<List<ViewDocPendingDocumentBaseDTO>>(await _pendingDocumentService.GetAllBase(cmmKeyword));
        // Wraps the base list for the whole collection.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
}
