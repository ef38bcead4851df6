/*
 * Serves column records over HTTP under api/database/columns. Every action follows the same path:
 * it binds a route or body value, passes it unchanged to the injected ColumnsService, awaits the
 * result, and wraps it with ResponseHelper into the shared response envelope. Reads answer 200
 * with data, Insert answers 201 with the created object, and Update answers 204 with no body. No
 * action catches exceptions, so the declared 400, 404 and 500 shapes are not built in this class,
 * and IdentifierFilter is applied to every action.
 */
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Columns;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Each action template below is relative to this prefix. For idTable 5,
/// "id-table/{idTable}/unique" becomes api/database/columns/id-table/5/unique, and its extra
/// literal segment keeps it apart from "id-table/{idTable}".
/// </summary>
[Route("api/database/columns")]
[ApiController]
public class ColumnsController : ControllerBase
{
    private readonly ILogger<ColumnsController> _logger;
    private readonly ColumnsService _columnsService;
    public ColumnsController(
        ILogger<ColumnsController> logger,
        ColumnsService columnsService)
    {
        // A null dependency fails here with ArgumentNullException at construction, rather than
        // later as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _columnsService = columnsService ?? throw new ArgumentNullException(nameof(columnsService));
    }

    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ColumnsObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The id must bind as an int. Under [ApiController], a segment that is not a valid int
        // fails model validation and gets an automatic 400 before this body runs.
        var result = await _columnsService.GetById(id);
        // The cast to ActionResult lets the OkObjectResult satisfy the ActionResult<object> return
        // type.
        return (ActionResult)Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ColumnsObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids arrive as a JSON array in the request body, such as [1, 2, 3], which is why this
        // read-only lookup uses POST.
        var result = await _columnsService.GetSetByIds(ids);
        return (ActionResult)Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ColumnsObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll()
    {
        // Takes no input, and the service's whole result is returned in one response.
        var result = await _columnsService.GetAll();
        return (ActionResult)Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ColumnsObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] ColumnsObject columns)
    {
        // The new record comes from the body, and whatever the service returns is echoed back to
        // the caller.
        var result = await _columnsService.Insert(columns);
        // Both the HTTP status and the envelope's code come from StatusCodeEnum.Created, matching
        // the 201 declared above. This action uses SetResponseWithData instead of the success
        // helper used by the reads.
        return (ActionResult)StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
    }

    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] ColumnsObject columns)
    {
        // Any result from the service is not read.
        await _columnsService.Update(columns);
        // The 204 carries no body, so a caller who needs the stored values must fetch them again,
        // for example through GetById.
        return (ActionResult)NoContent();
    }

    [IdentifierFilter]
    [HttpPost("valdiate/uniques")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ValidateUniqueDataResponse>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> ValidateUniqueData(ValidateUniqueDataRequest request)
    {
        // The request has no [FromBody], yet under [ApiController] a complex-type parameter is
        // inferred to come from the request body.
        var result = await _columnsService.ValidateUniqueData(request);
        return (ActionResult)Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet("id-table/{idTable}/unique")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ColumnsObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetUniqueColumnsByIdTable([FromRoute(Name = "idTable")] int idTable)
    {
        // Calls a different service method from GetByIdTable below, even though both take the same
        // table id from the route.
        var result = await _columnsService.GetUniqueColumnsByIdTable(idTable);
        return (ActionResult)Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet("id-table/{idTable}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ColumnsObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByIdTable([FromRoute(Name = "idTable")] int idTable)
    {
        var result = await _columnsService.GetByIdTable(idTable);
        return (ActionResult)Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet("table/{table}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ColumnsObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByTable([FromRoute(Name = "table")] string table)
    {
        // The table is a free-text route segment, not a numeric id, so any text matches this route
        // and is passed to the service as given.
        var result = await _columnsService.GetByTable(table);
        return (ActionResult)Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    [IdentifierFilter]
    [HttpGet("id-form/{idForm}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ColumnsObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByIdForm([FromRoute(Name = "idForm")] int idForm)
    {
        // Columns are looked up by form id and wrapped the same way as the other reads.
        var result = await _columnsService.GetByIdForm(idForm);
        return (ActionResult)Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
}
