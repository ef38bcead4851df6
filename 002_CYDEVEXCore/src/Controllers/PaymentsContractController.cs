/*
 * Serves read-only HTTP lookups of payments contracts under api/core/payments-contract. Each
 * action awaits one IPaymentsContractService call, maps the result with AutoMapper into a DTO,
 * wraps it with ResponseHelper.SetSuccessResponseWithData and returns it as 200 OK. The lookups
 * come in three shapes: plain (CntPaymentsContractDTO), "full" (ViewCntPaymentsContractDTO) and
 * "base" (ViewCntPaymentsContractBaseDTO). The lookup keys are a route id, a route code, a JSON
 * body of ids, or "all" with an optional keyword. The actions hold no state between requests, and
 * each one carries PrivateIdentifierFilter.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// With ApiController, a request whose model binding fails gets an automatic 400 before the action
/// body runs. For example, GET api/core/payments-contract/abc fails because id must bind to an int.
/// </summary>
[Route("api/core/payments-contract")]
[ApiController]
public class PaymentsContractController : ControllerBase
{
    /// <summary>
    /// Injected through the constructor and never reassigned; none of the actions in this class
    /// read it.
    /// </summary>
    private readonly ILogger<PaymentsContractController> _logger;
    /// <summary>
    /// Turns each service result into the DTO type named in that action's Map call, so the shape of
    /// a response is chosen here, not by the service.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// Each action calls exactly one method of this service, which does all the lookup and
    /// filtering.
    /// </summary>
    private readonly IPaymentsContractService _paymentsContractService;

    /// <summary>
    /// Each dependency is null-checked, so a missing registration fails when the controller is
    /// built rather than inside a request.
    /// </summary>
    public PaymentsContractController(ILogger<PaymentsContractController> logger, IMapper mapper, IPaymentsContractService paymentsContractService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _paymentsContractService = paymentsContractService ?? throw new ArgumentNullException(nameof(paymentsContractService));
    }

    /// <summary>
    /// The action signatures return ActionResult&lt;object&gt;, so the response schema seen by API
    /// tooling comes only from the ProducesResponseType attributes.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntPaymentsContractDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {

        // The service call is awaited before mapping, so the mapper works on the loaded result.
        // The only response this action itself builds is Ok; it contains no path that sets the
        // 404, 400 or 500 declared above.
        var response = _mapper.Map<CntPaymentsContractDTO>(await _paymentsContractService.GetById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Same id lookup as GetById, but it calls GetFullById and maps to ViewCntPaymentsContractDTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPaymentsContractDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {

        var response = _mapper.Map<ViewCntPaymentsContractDTO>(await _paymentsContractService.GetFullById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Same id lookup again, served by GetBaseById and mapped to the base view DTO.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPaymentsContractBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {

        var response = _mapper.Map<ViewCntPaymentsContractBaseDTO>(await _paymentsContractService.GetBaseById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    /// <summary>
    /// Uses POST so the ids can travel as a JSON array in the body, e.g. [3, 7, 9]. The whole list
    /// goes to the service in one call.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntPaymentsContractDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // Maps the service result as a whole into List<CntPaymentsContractDTO>, so the response
        // holds one DTO per element the service returns.
        var response = _mapper.Map<List<CntPaymentsContractDTO>>(await _paymentsContractService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Body-list variant of the full lookup; the route differs from GetSetByIds only by the /full
    /// suffix.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPaymentsContractDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var response = _mapper.Map<List<ViewCntPaymentsContractDTO>>(await _paymentsContractService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Body-list variant of the base lookup, mapped to List&lt;ViewCntPaymentsContractBaseDTO&gt;.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPaymentsContractBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var response = _mapper.Map<List<ViewCntPaymentsContractBaseDTO>>(await _paymentsContractService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// The "code/" prefix keeps these routes apart from "{id}". For example, code/ABC binds ABC to
    /// code as a string, with no int conversion.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntPaymentsContractDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code from the route goes to the service unchanged; this action does no trimming or
        // case handling.
        var response = _mapper.Map<CntPaymentsContractDTO>(await _paymentsContractService.GetByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Code lookup in the full shape, served by GetFullByCode.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPaymentsContractDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var response = _mapper.Map<ViewCntPaymentsContractDTO>(await _paymentsContractService.GetFullByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Code lookup in the base shape, served by GetBaseByCode.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPaymentsContractBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        var response = _mapper.Map<ViewCntPaymentsContractBaseDTO>(await _paymentsContractService.GetBaseByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Unlike the single-item lookups, the list endpoints declare no 404 response type.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntPaymentsContractDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword comes from the query string. Omitting it passes null to the service, while
        // ?cmmKeyword=abc passes "abc"; how the value filters results is up to the service.
        var response = _mapper.Map<List<CntPaymentsContractDTO>>(await _paymentsContractService.GetAll(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Keyword-filtered list in the full shape; it takes the same optional cmmKeyword as GetAll.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPaymentsContractDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        var response = _mapper.Map<List<ViewCntPaymentsContractDTO>>(await _paymentsContractService.GetAllFull(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }

    /// <summary>
    /// Keyword-filtered list in the base shape; the keyword goes to GetAllBase unchanged.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPaymentsContractBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Mapped to List<ViewCntPaymentsContractBaseDTO> and wrapped the same way as every other
        // action here.
        var response = _mapper.Map<List<ViewCntPaymentsContractBaseDTO>>(await _paymentsContractService.GetAllBase(cmmKeyword));
        return Ok(ResponseHelper.SetSuccessResponseWithData(response));
    }
    
}
