/*
 * Serves contract-branch records over HTTP: each action passes its route, query or body values
 * unchanged to the injected ContractBranchService and wraps whatever comes back with
 * ResponseHelper. Reads come in three shapes (plain, "full" and "base") for one id, a posted set
 * of ids, or a filtered list. Writes cover single and bulk insert and update, plus switching the
 * active flag on one record. The controller keeps no state besides its two injected dependencies.
 * The action bodies only return 200, 201 or 204, so the other declared codes are not produced in
 * these bodies.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Every action path below is relative to this prefix; for example GetFullById answers GET
/// api/database/contract-branch/5/full.
/// </summary>
[Route("api/database/contract-branch")]
[ApiController]
public class ContractBranchController : ControllerBase
{
    private readonly ILogger<ContractBranchController> _logger;
    private readonly ContractBranchService _contractBranchService;

    /// <summary>
    /// The service is injected as a concrete class, so the container must register
    /// ContractBranchService itself. The null checks make a missing registration fail when the
    /// controller is built rather than on first use.
    /// </summary>
    public ContractBranchController(ILogger<ContractBranchController> logger, ContractBranchService contractBranchService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _contractBranchService = contractBranchService ?? throw new ArgumentNullException(nameof(contractBranchService));
    }

    /// <summary>
    /// IdentifierFilter is applied to every action here, so it runs before each action body.
    /// Because of [ApiController], a non-numeric {id} fails int binding and gets an automatic 400
    /// before the body runs.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntContractBranchObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        var result = await _contractBranchService.GetById(id);
        // The service result is not checked here; it is wrapped into the success envelope and sent
        // with 200.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Same lookup as GetById, but the payload is the ViewCntContractBranchObject shape.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntContractBranchObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        var result = await _contractBranchService.GetFullById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// The "base" variant returns ViewCntContractBranchBaseObject; apart from the route suffix and
    /// service call it matches GetFullById.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntContractBranchBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        var result = await _contractBranchService.GetBaseById(id);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// POST is used for a read so that the id list can travel in the request body.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntContractBranchObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The list goes to the service exactly as posted; an empty list or repeated ids are not
        // filtered here.
        var result = await _contractBranchService.GetSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractBranchObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        var result = await _contractBranchService.GetFullSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractBranchBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        var result = await _contractBranchService.GetBaseSetByIds(ids);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// All three filters are optional query values defaulting to null, so GET all with no query
    /// string passes (null, null, null). No 404 is declared, since an empty list is still a 200.
    /// </summary>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntContractBranchObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var result = await _contractBranchService.GetAll(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractBranchObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same three filters as GetAll, forwarded in the same order; only the returned shape
        // differs.
        var result = await _contractBranchService.GetAllFull(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntContractBranchBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        var result = await _contractBranchService.GetAllBase(cmmKeyword, spName, foreignValue);
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Creation replies with 201, and the body carries whatever record the service returns for the
    /// insert.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<CntContractBranchObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] CntContractBranchObject contractBranch)
    {
        var result = await _contractBranchService.Insert(contractBranch);
        // SetResponseWithData is used instead of the success helper so the envelope carries the
        // Created code, matching the 201 HTTP status.
        return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// The whole posted list is handed to the service in one call; how partial failures are handled
    /// is up to the service.
    /// </summary>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntContractBranchObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CntContractBranchObject> contractBranchs)
    {
        // Same 201 envelope as Insert, here wrapping the list the service returns.
        var result = await _contractBranchService.BulkInsert(contractBranchs);
        return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result));
    }

    /// <summary>
    /// Update reads the target from the posted object itself; there is no id in the route.
    /// </summary>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] CntContractBranchObject contractBranch)
    {
        // Any value the service call yields is ignored; success is signalled only by the empty
        // 204.
        await _contractBranchService.Update(contractBranch);
        return NoContent();
    }

    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CntContractBranchObject> contractBranchs)
    {
        // Bulk update follows the same pattern: one service call for the whole list, then a
        // body-less 204.
        await _contractBranchService.BulkUpdate(contractBranchs);
        return NoContent();
    }

    /// <summary>
    /// Both values come from the path, e.g. PATCH …/7/active/false; isActive must bind as a boolean
    /// or the request is rejected with 400.
    /// </summary>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        await _contractBranchService.SetActiveById(id, isActive);
        // Unlike the other reads, this returns a success envelope with no data payload.
        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
