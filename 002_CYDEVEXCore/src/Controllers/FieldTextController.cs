using AutoMapper;

using Microsoft.AspNetCore.Mvc;

using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;


/// <summary>
/// Controller for field text-related endpoints
/// Handles field text queries
/// </summary>
[Route("api/core/field-text")]
[ApiController]
public class FieldTextController : ControllerBase
{
    /// <summary>
    /// The logger is stored but no action in this class writes to it; it is kept so the
    /// constructor's null check and injection contract stay as they are.
    /// </summary>
    private readonly ILogger<FieldTextController> _logger;
    private readonly IMapper _mapper;
    private readonly IFieldTextService _fieldTextService;

    /// <summary>
    /// Initializes a new instance of the FieldTextController class
    /// </summary>
    /// <param name="logger">Logger instance for logging</param>
    /// <param name="mapper">AutoMapper instance for object mapping</param>
    /// <param name="fieldTextService">Service for field text operations</param>
    /// <exception cref="ArgumentNullException">Thrown when any parameter is null</exception>
    public FieldTextController(
        ILogger<FieldTextController> logger,
        IMapper mapper,
        IFieldTextService fieldTextService)
    {
        // Each dependency is checked at construction so a missing registration fails when the
        // controller is created, rather than as a null reference inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _fieldTextService = fieldTextService ?? throw new ArgumentNullException(nameof(fieldTextService));
    }

    /// <summary>
    /// Gets a field text by its identifier
    /// </summary>
    /// <param name="id">The field text ID</param>
    /// <returns>The field text data</returns>
    /// <response code="200">Field text retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="404">Field text not found</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiFieldTextDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(
        int id)
    {
        // The second argument is passed as false on every single-item lookup here; any change to
        // it should be made in all six id and code actions so the three detail levels stay
        // consistent.
        var FieldText = await _fieldTextService
            .GetById(id, false);
        // Whatever the service returns is mapped directly with no null check here, so how an
        // unknown id reaches the client depends on the service and the mapping profile, not on
        // this action.
        var fieldTextDTO = _mapper.Map<GuiFieldTextDTO>(FieldText);
        // The DTO is wrapped in the standard success envelope rather than returned bare, which is
        // the shape the ProducesResponseType attributes advertise for the 200 case.
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextDTO));
      }

    /// <summary>
    /// Gets complete field text details by its identifier
    /// </summary>
    /// <param name="id">The field text ID</param>
    /// <returns>The complete field text data</returns>
    /// <response code="200">Field text retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="404">Field text not found</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFieldTextDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(
        int id)
    {
        // Same lookup pattern as GetById but using the full variant; the result type must match
        // ViewGuiFieldTextDTO in the mapping profile or Map throws at runtime.
        var FieldText = await _fieldTextService
            .GetFullById(id, false);
        // The target type must agree with the ProducesResponseType declaration above so the
        // generated Swagger schema describes what is actually sent.
        var fieldTextDTO = _mapper.Map<ViewGuiFieldTextDTO>(FieldText);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextDTO));
      }

    /// <summary>
    /// Gets a field text base by its identifier
    /// </summary>
    /// <param name="id">The field text ID</param>
    /// <returns>The field text base data</returns>
    /// <response code="200">Field text retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="404">Field text not found</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFieldTextBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(
        int id)
    {
        // Base variant of the id lookup, again with false as the second argument; only the service
        // method and the target DTO differ from the other two id actions.
        var FieldText = await _fieldTextService
            .GetBaseById(id, false);
        var fieldTextDTO = _mapper.Map<ViewGuiFieldTextBaseDTO>(FieldText);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextDTO));
      }

    /// <summary>
    /// Gets a set of field texts by their identifiers
    /// </summary>
    /// <param name="ids">The list of field text IDs</param>
    /// <returns>The list of simple field text data</returns>
    /// <response code="200">Field texts retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="404">Field text not found</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiFieldTextDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds(
        [FromBody] List<int> ids)
    {
        // The id list comes from the request body, which is why this is a POST even though it only
        // reads; a long list would not fit comfortably in a query string.
        var FieldTexts = await _fieldTextService
            .GetSetByIds(ids);
        // The whole collection is mapped to a list in one call; an empty id list yields whatever
        // the service returns for it, typically an empty list in the envelope.
        var fieldTextsDTO = _mapper.Map<List<GuiFieldTextDTO>>(FieldTexts);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextsDTO));
      }

    /// <summary>
    /// Gets a set of complete field texts details by their identifiers
    /// </summary>
    /// <param name="ids">The list of field text IDs</param>
    /// <returns>The list of detailed field text data</returns>
    /// <response code="200">Field texts retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="404">Field text not found</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFieldTextDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds(
        [FromBody] List<int> ids)
    {
        // Full-detail set lookup; no extra argument is passed here, unlike the single-item
        // lookups, so the set methods have no equivalent of the false flag.
        var FieldTexts = await _fieldTextService
            .GetFullSetByIds(ids);
        // Mapping to List of ViewGuiFieldTextDTO must match the declared 200 response type for
        // this route.
        var fieldTextsDTO = _mapper.Map<List<ViewGuiFieldTextDTO>>(FieldTexts);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextsDTO));
      }

    /// <summary>
    /// Gets a set of field text bases by their identifiers
    /// </summary>
    /// <param name="ids">The list of field text IDs</param>
    /// <returns>The list of base field text data</returns>
    /// <response code="200">Field texts retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="404">Field text not found</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFieldTextBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds(
        [FromBody] List<int> ids)
    {
        // Base-detail set lookup by ids, read from the body like the other set routes.
        var FieldTexts = await _fieldTextService
            .GetBaseSetByIds(ids);
        var fieldTextsDTO = _mapper.Map<List<ViewGuiFieldTextBaseDTO>>(FieldTexts);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextsDTO));
      }

    /// <summary>
    /// Gets a field text by its code
    /// </summary>
    /// <param name="code">The field text code</param>
    /// <returns>The field text data</returns>
    /// <response code="200">Field text retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="404">Field text not found</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiFieldTextDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(
        string code)
    {
        // The code is taken from the route segment, so a code containing a slash cannot be
        // addressed through this route.
        var FieldText = await _fieldTextService
            .GetByCode(code, false);
        // Mapped to the simple DTO, the same shape as GetById returns, so clients get identical
        // results whether they look up by number or by code.
        var fieldTextDTO = _mapper.Map<GuiFieldTextDTO>(FieldText);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextDTO));
      }

    /// <summary>
    /// Gets complete field text details by its code
    /// </summary>
    /// <param name="code">The field text code</param>
    /// <returns>The complete field text data</returns>
    /// <response code="200">Field text retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="404">Field text not found</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFieldTextDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(
        string code)
    {
        // Full variant of the code lookup, with the same false argument as the id lookups.
        var FieldText = await _fieldTextService
            .GetFullByCode(code, false);
        var fieldTextDTO = _mapper.Map<ViewGuiFieldTextDTO>(FieldText);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextDTO));
      }

    /// <summary>
    /// Gets a field text base by its code
    /// </summary>
    /// <param name="code">The field text code</param>
    /// <returns>The field text base data</returns>
    /// <response code="200">Field text retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="404">Field text not found</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiFieldTextBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(
        string code)
    {
        // Base variant of the code lookup; it pairs with GetBaseById and returns the same DTO
        // type.
        var FieldText = await _fieldTextService
            .GetBaseByCode(code, false);
        var fieldTextDTO = _mapper.Map<ViewGuiFieldTextBaseDTO>(FieldText);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextDTO));
      }

    /// <summary>
    /// Gets all field texts
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter the field texts</param>
    /// <returns>List of all field texts</returns>
    /// <response code="200">Field texts retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiFieldTextDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null)
    {
        // A null keyword is forwarded unchanged, so whether it means no filter is decided by the
        // service; the route itself accepts a missing query parameter.
        var FieldTexts = await _fieldTextService
            .GetAll(cmmKeyword);
        // These routes declare no 404, since a filter that matches nothing is expected to produce
        // an empty list rather than an error.
        var fieldTextsDTO = _mapper.Map<List<GuiFieldTextDTO>>(FieldTexts);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextsDTO));
      }

    /// <summary>
    /// Gets all complete field texts
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter the field texts</param>
    /// <returns>List of all complete field texts</returns>
    /// <response code="200">Field texts retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFieldTextDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null)
    {
        // Full variant of the listing, forwarding the same optional keyword.
        var FieldTexts = await _fieldTextService
            .GetAllFull(cmmKeyword);
        var fieldTextsDTO = _mapper.Map<List<ViewGuiFieldTextDTO>>(FieldTexts);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextsDTO));
      }

    /// <summary>
    /// Gets all field text bases
    /// </summary>
    /// <param name="cmmKeyword">Optional keyword to filter the field texts</param>
    /// <returns>List of all field text bases</returns>
    /// <response code="200">Field texts retrieved successfully</response>
    /// <response code="400">Service error</response>
    /// <response code="500">Internal server error</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiFieldTextBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null)
    {
        // Base variant of the listing; the three all routes differ only in the service method and
        // the DTO type they map to.
        var FieldTexts = await _fieldTextService
            .GetAllBase(cmmKeyword);
        var fieldTextsDTO = _mapper.Map<List<ViewGuiFieldTextBaseDTO>>(FieldTexts);
        return Ok(ResponseHelper.SetSuccessResponseWithData(fieldTextsDTO));
      }
}
