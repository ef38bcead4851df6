/*
 * Serves type-data records over HTTP under api/database/type-data, with reads by id, by a set of
 * ids, by code or all at once, plus insert and update. Each action runs behind IdentifierFilter,
 * hands its input unchanged to the injected TypeDataService and wraps what comes back with
 * ResponseHelper. The actions themselves return only 200, 201 or 204. The other status codes in
 * the ProducesResponseType attributes are declared, but no code in this class returns them.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
namespace CYDEVEX.DataBase.Controllers;

[Route("api/database/type-data")]
[ApiController]
public class TypeDataController : ControllerBase
{
    private readonly ILogger<TypeDataController> _logger;
    private readonly TypeDataService _typeDataService;
    
    public TypeDataController(ILogger<TypeDataController> logger, TypeDataService typeDataService)
    {
        // A missing logger or service makes construction throw at once, so no action can later run
        // against a null dependency.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));         
        _typeDataService = typeDataService ?? throw new ArgumentNullException(nameof(typeDataService));
    }

    /// <summary>
    /// A null result from the service is still wrapped and sent with status 200, because this
    /// action has no null check.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TypeDataObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        TypeDataObject? typeDataResult = await _typeDataService.GetById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(typeDataResult));
    }

    /// <summary>
    /// The ids come in the JSON request body rather than the route, so a request sends a list such
    /// as [1, 2, 3] to the fixed path get-set.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TypeDataObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        List<TypeDataObject>? typeDatasResult = await _typeDataService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(typeDatasResult));
    }

    /// <summary>
    /// The code comes from the path, so a request to code/ABC passes the string "ABC" to the
    /// service unchanged.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TypeDataObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        TypeDataObject typeDataResult = await _typeDataService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(typeDataResult));
    }

    /// <summary>
    /// This action is the only read with no declared 404, and it has no route parameter or body to
    /// bind.
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TypeDataObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll()
    {
        List<TypeDataObject>? typesDataResult = await _typeDataService.GetAll();

        return Ok(ResponseHelper.SetSuccessResponseWithData(typesDataResult));
    }

    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<TypeDataObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] TypeDataObject typeData)
    {
        TypeDataObject typeDataResult = await _typeDataService.Insert(typeData);

        // The Created code goes into the response body as well, so the body's status matches the
        // HTTP 201.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, typeDataResult));
    }
    
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] TypeDataObject typeData)
    {
        // Nothing the service returns is kept, because a successful update replies with an empty
        // 204 body.
        await _typeDataService.Update(typeData);

        return NoContent();
    }
}
