/*
 * Exposes signature contacts over HTTP as JSON, in three shapes of DTO: a plain one, a "full" view
 * and a "base" view. Each action asks ISignatureContactService for entities by id, by a set of
 * ids, by code or as a whole list filtered by an optional keyword. It maps the result with
 * AutoMapper into the DTO for that route and wraps it in the envelope built by ResponseHelper. The
 * controller keeps no state between requests beyond the services injected into its constructor, so
 * the actions can be called in any order.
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
/// Every route sits under api/core/signature-contact; [ApiController] makes ASP.NET Core answer 400
/// on its own when a route, query or body value cannot be bound, for example a non-numeric id.
/// </summary>
[Route("api/core/signature-contact")]
[ApiController]
public class SignatureContactController : ControllerBase
{
    //Declarations
    private readonly ILogger<SignatureContactController> _logger;
    /// <summary>
    /// Turns the entities the service returns into DTOs; each DTO type needs a mapping registered
    /// wherever AutoMapper is configured.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// The only data source for every action; the controller does no lookup or filtering of its
    /// own.
    /// </summary>
    private readonly ISignatureContactService _signatureContactService;

    /// <summary>
    /// All three dependencies come from dependency injection.
    /// </summary>
    public SignatureContactController(ILogger<SignatureContactController> logger, IMapper mapper, ISignatureContactService signatureContactService)
    {
        // Each null check makes a missing dependency fail when the controller is created, not
        // later inside a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _signatureContactService = signatureContactService ?? throw new ArgumentNullException(nameof(signatureContactService));
    }

    /// <summary>
    /// Every action carries [PrivateIdentifierFilter], so any route added here should carry it as
    /// well to match the rest.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSignatureContactDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The action itself only ever returns 200 through Ok; the 404, 400 and 500 types listed
        // above only describe responses for the API description and do not produce them.
        var genSignatureContactDTO = _mapper.Map<GenSignatureContactDTO>(await _signatureContactService.GetById(id));

        // The DTO is not returned bare but inside the success envelope, so clients read the
        // payload from that wrapper.
        return Ok(ResponseHelper.SetSuccessResponseWithData<GenSignatureContactDTO>(genSignatureContactDTO));
    }

    /// <summary>
    /// Same lookup by id as GetById, but it calls the service's "full" query and maps to
    /// ViewGenSignatureContactDTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureContactDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The service method and the target DTO type must match, since AutoMapper maps from
        // whatever GetFullById returns.
        var genSignatureContactDTO = _mapper.Map<ViewGenSignatureContactDTO>(await _signatureContactService.GetFullById(id));

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureContactDTO>(genSignatureContactDTO));
    }
    
    /// <summary>
    /// Lookup by id that returns the "base" view shape, ViewGenSignatureContactBaseDTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureContactBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Depends on a mapping from the GetBaseById result to ViewGenSignatureContactBaseDTO.
        var genSignatureContactDTO = _mapper.Map<ViewGenSignatureContactBaseDTO>(await _signatureContactService.GetBaseById(id));

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureContactBaseDTO>(genSignatureContactDTO));
    }

    /// <summary>
    /// Uses POST so the list of ids travels in the body as a JSON array such as [3, 7], not in the
    /// URL.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSignatureContactDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list is passed on to the service as it arrives; which ids come back and in what
        // order is up to GetSetByIds.
        var genSignatureContacts = _mapper.Map<List<GenSignatureContactDTO>>(await _signatureContactService.GetSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenSignatureContactDTO>>(genSignatureContacts));
    }

    /// <summary>
    /// Set lookup by ids that returns the "full" view shape.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureContactDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Maps the whole collection in one call into a List of ViewGenSignatureContactDTO.
        var genSignatureContacts = _mapper.Map<List<ViewGenSignatureContactDTO>>(await _signatureContactService.GetFullSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureContactDTO>>(genSignatureContacts));
    }

    /// <summary>
    /// Set lookup by ids that returns the "base" view shape.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureContactBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same pattern as the other set actions, with the base DTO as the element type.
        var genSignatureContacts = _mapper.Map<List<ViewGenSignatureContactBaseDTO>>(await _signatureContactService.GetBaseSetByIds(ids));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureContactBaseDTO>>(genSignatureContacts));
    }

    /// <summary>
    /// "code/{code}" has two segments, so it never clashes with the one-segment "{id}" route; GET
    /// .../code/ABC reaches this action with code "ABC".
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSignatureContactDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code string from the URL is passed to the service unchanged.
        var genSignatureContactDTO = _mapper.Map<GenSignatureContactDTO>(await _signatureContactService.GetByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData<GenSignatureContactDTO>(genSignatureContactDTO));
    }

    /// <summary>
    /// Lookup by code that returns the "full" view shape.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureContactDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Depends on a mapping from the GetFullByCode result to ViewGenSignatureContactDTO.
        var genSignatureContactDTO = _mapper.Map<ViewGenSignatureContactDTO>(await _signatureContactService.GetFullByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureContactDTO>(genSignatureContactDTO));
    }
    
    /// <summary>
    /// Lookup by code that returns the "base" view shape.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureContactBaseDTO>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Maps the single result of GetBaseByCode to ViewGenSignatureContactBaseDTO.
        var genSignatureContactDTO = _mapper.Map<ViewGenSignatureContactBaseDTO>(await _signatureContactService.GetBaseByCode(code));

        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureContactBaseDTO>(genSignatureContactDTO));
    }

    /// <summary>
    /// GET .../all reaches this action and not GetById, because ASP.NET Core routing ranks a
    /// literal segment above a parameter such as "{id}"; unlike the single-item routes, no 404 type
    /// is declared here.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSignatureContactDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is null when the query string omits it, as in .../all; with ?cmmKeyword=abc
        // the value "abc" is passed straight to the service, which decides how to filter.
        var genSignatureContacts = _mapper.Map<List<GenSignatureContactDTO>>(await _signatureContactService.GetAll(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenSignatureContactDTO>>(genSignatureContacts));
    }

    /// <summary>
    /// As with "all", the literal route "all/full" outranks "{id}/full", so the list is returned in
    /// the "full" view shape.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureContactDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // The optional keyword is passed to GetAllFull the same way as in GetAll.
        var genSignatureContacts = _mapper.Map<List<ViewGenSignatureContactDTO>>(await _signatureContactService.GetAllFull(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureContactDTO>>(genSignatureContacts));
    }

    /// <summary>
    /// Full list in the "base" view shape; "all/base" outranks "{id}/base" in the same way.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureContactBaseDTO>>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Maps the keyword-filtered list into ViewGenSignatureContactBaseDTO items before wrapping
        // it in the success envelope.
        var genSignatureContacts = _mapper.Map<List<ViewGenSignatureContactBaseDTO>>(await _signatureContactService.GetAllBase(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureContactBaseDTO>>(genSignatureContacts));
    }
}
