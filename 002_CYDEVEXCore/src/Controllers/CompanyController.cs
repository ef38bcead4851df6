/*
 * Serves read-only HTTP endpoints under api/core/company that fetch companies through
 * ICompanyService and return them as DTOs. Every action follows the same three steps: await one
 * service call for a domain object or list, map the result with AutoMapper to the matching DTO
 * type, then wrap it with ResponseHelper inside a 200 Ok result. The twelve actions cover four
 * kinds of lookup (single id, a posted set of ids, code, and a full listing with an optional
 * keyword), each in three shapes: plain GenCompany, full ViewGenCompany and base
 * ViewGenCompanyBase. The constructor sets the service and the mapper once, and every action uses
 * them.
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
/// Endpoints related to the management of companies.
/// </summary>
[Route("api/core/company")]
[ApiController]
public class CompanyController : ControllerBase
{
    private readonly ILogger<CompanyController> _logger;
    private readonly IMapper _mapper;
    /// <summary>
    /// This is the only source of company data here. Each action makes exactly one awaited call on
    /// it and does no other data access.
    /// </summary>
    private readonly ICompanyService _companyService;

    /// <summary>
    /// Any null dependency throws an ArgumentNullException that names the parameter. The three
    /// fields are therefore never null once construction succeeds, and no action has to check them.
    /// </summary>
    public CompanyController(ILogger<CompanyController> logger, IMapper mapper, ICompanyService companyService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _companyService = companyService ?? throw new ArgumentNullException(nameof(companyService));
    }

    /// <summary>
    /// Gets the company with the specified id.
    /// </summary>
    /// <param name="id">The id of the company.</param>
    [PrivateIdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenCompanyDTO?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The {id} template has no int constraint, so GET api/core/company/abc still selects this
        // action. Binding "abc" to int then fails, and [ApiController] answers 400 before this
        // body runs.
        GenCompanyObject company = await _companyService.GetById(id);

        // The AutoMapper configuration for GenCompanyObject to GenCompanyDTO does the field
        // copying. If no map is configured for the pair, Map throws at runtime instead of
        // returning a partial object.
        GenCompanyDTO companyDTO = _mapper.Map<GenCompanyDTO>(company);

        // This body only ever returns 200 through Ok. The 404, 400 and 500 responses declared in
        // the attributes are therefore produced outside this method. Because the action returns
        // ActionResult<object>, those attributes are what describe the real payload types.
        return Ok(ResponseHelper.SetSuccessResponseWithData(companyDTO));
    }


    /// <summary>
    /// Gets the full company with the specified id.
    /// </summary>
    /// <param name="id">The id of the company.</param>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCompanyDTO?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Example: GET api/core/company/5/full arrives here with id 5 and asks the service for the
        // full view rather than the plain company.
        ViewGenCompanyObject company = await _companyService.GetFullById(id);

        // The full shape has its own map, ViewGenCompanyObject to ViewGenCompanyDTO, separate from
        // the plain one, so a change to one DTO does not affect the other.
        ViewGenCompanyDTO companyDTO = _mapper.Map<ViewGenCompanyDTO>(company);

        return Ok(ResponseHelper.SetSuccessResponseWithData(companyDTO));
    }

    /// <summary>
    /// Gets the base view of the company with the specified id.
    /// </summary>
    /// <param name="id">The id of the company.</param>
    [PrivateIdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCompanyBaseDTO?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Example: GET api/core/company/5/base reaches this action. It differs from GetFullById
        // only in the service call and the target type.
        ViewGenCompanyBaseObject company = await _companyService.GetBaseById(id);

        // This requires a configured map from ViewGenCompanyBaseObject to ViewGenCompanyBaseDTO.
        ViewGenCompanyBaseDTO companyDTO = _mapper.Map<ViewGenCompanyBaseDTO>(company);

        return Ok(ResponseHelper.SetSuccessResponseWithData(companyDTO));
    }

    /// <summary>
    /// Gets the set of companies with the specified ids.
    /// </summary>
    /// <param name="ids">The ids of the companies.</param>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenCompanyDTO>?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the JSON body, for example [3, 7], which is why this is a POST and not
        // a GET. A missing or non-array body fails binding and gets a 400 from [ApiController].
        // Otherwise the list is passed on exactly as received, so the service decides how order,
        // duplicates and an empty list are handled.
        List<GenCompanyObject> companies = await _companyService.GetSetByIds(ids);

        // Mapping a List to a List converts each element in turn and keeps the order the service
        // returned.
        List<GenCompanyDTO> companiesDTO = _mapper.Map<List<GenCompanyDTO>>(companies);

        // The whole list goes into a single success envelope, not one envelope per company.
        return Ok(ResponseHelper.SetSuccessResponseWithData(companiesDTO));
    }

    /// <summary>
    /// Gets the set of full companies with the specified ids.
    /// </summary>
    /// <param name="ids">The ids of the companies.</param>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCompanyDTO>?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the same POST body contract as GetSetByIds, but the service returns full views.
        List<ViewGenCompanyObject> companies = await _companyService.GetFullSetByIds(ids);

        // The ViewGenCompanyObject to ViewGenCompanyDTO map is applied once per element.
        List<ViewGenCompanyDTO> companiesDTO = _mapper.Map<List<ViewGenCompanyDTO>>(companies);

        return Ok(ResponseHelper.SetSuccessResponseWithData(companiesDTO));
    }

    /// <summary>
    /// Gets the set of base companies with the specified ids.
    /// </summary>
    /// <param name="ids">The ids of the companies.</param>
    [PrivateIdentifierFilter]
    [HttpPost("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCompanyBaseDTO>?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // This is the same POST body contract as GetSetByIds, but the service returns base views.
        List<ViewGenCompanyBaseObject> companies = await _companyService.GetBaseSetByIds(ids);

        // The ViewGenCompanyBaseObject to ViewGenCompanyBaseDTO map is applied once per element.
        List<ViewGenCompanyBaseDTO> companiesDTO = _mapper.Map<List<ViewGenCompanyBaseDTO>>(companies);

        return Ok(ResponseHelper.SetSuccessResponseWithData(companiesDTO));
    }

    /// <summary>
    /// Gets the company with the specified code.
    /// </summary>
    /// <param name="code">The code of the company.</param>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenCompanyDTO?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The literal segment "code" outranks the {id} parameter in route matching. GET
        // api/core/company/code/full is therefore GetByCode("full"), not GetFullById. The code
        // string is passed to the service without trimming or case changes.
        GenCompanyObject company = await _companyService.GetByCode(code);

        // Lookup by code produces the same GenCompanyObject type as lookup by id, so it reuses the
        // same map and response shape.
        GenCompanyDTO companyDTO = _mapper.Map<GenCompanyDTO>(company);

        return Ok(ResponseHelper.SetSuccessResponseWithData(companyDTO));
    }

    /// <summary>
    /// Gets the full company with the specified code.
    /// </summary>
    /// <param name="code">The code of the company.</param>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCompanyDTO?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Example: GET api/core/company/code/ABC/full arrives with code "ABC".
        ViewGenCompanyObject company = await _companyService.GetFullByCode(code);

        // The code and id variants of the full view share the ViewGenCompanyDTO map.
        ViewGenCompanyDTO companyDTO = _mapper.Map<ViewGenCompanyDTO>(company);

        return Ok(ResponseHelper.SetSuccessResponseWithData(companyDTO));
    }

    /// <summary>
    /// Gets the base company with the specified code.
    /// </summary>
    /// <param name="code">The code of the company.</param>
    [PrivateIdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCompanyBaseDTO?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Example: GET api/core/company/code/ABC/base arrives with code "ABC".
        ViewGenCompanyBaseObject company = await _companyService.GetBaseByCode(code);

        // The code and id variants of the base view share the ViewGenCompanyBaseDTO map.
        ViewGenCompanyBaseDTO companyDTO = _mapper.Map<ViewGenCompanyBaseDTO>(company);

        return Ok(ResponseHelper.SetSuccessResponseWithData(companyDTO));
    }

    /// <summary>
    /// Gets all the companies.
    /// </summary>
    /// <param name="cmmKeyword">Company keyword.</param>
    [PrivateIdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenCompanyDTO>?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // "all" is a literal segment, so it outranks {id*} and GET api/core/company/all comes here
        // rather than failing int binding in GetById. cmmKeyword is read from the query string,
        // for example ?cmmKeyword=north. When it is omitted, null is passed to the service
        // unchanged. Unlike the lookups, this action declares no 404.
        List<GenCompanyObject> companies = await _companyService.GetAll(cmmKeyword);

        // Each company is mapped in the order the service returned it.
        List<GenCompanyDTO> companiesDTO = _mapper.Map<List<GenCompanyDTO>>(companies);

        return Ok(ResponseHelper.SetSuccessResponseWithData(companiesDTO));
    }

    /// <summary>
    /// Gets all the full companies.
    /// </summary>
    /// <param name="cmmKeyword">Company keyword.</param>
    [PrivateIdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCompanyDTO>?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // The literal "all/full" outranks {id}/full. The keyword handling is the same as in
        // GetAll.
        List<ViewGenCompanyObject> companies = await _companyService.GetAllFull(cmmKeyword);

        // Each element goes through the ViewGenCompanyDTO map.
        List<ViewGenCompanyDTO> companiesDTO = _mapper.Map<List<ViewGenCompanyDTO>>(companies);

        return Ok(ResponseHelper.SetSuccessResponseWithData(companiesDTO));
    }

    /// <summary>
    /// Gets all the base companies.
    /// </summary>
    /// <param name="cmmKeyword">Company keyword.</param>
    [PrivateIdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCompanyBaseDTO>?>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // The literal "all/base" outranks {id}/base. The keyword handling is the same as in
        // GetAll.
        List<ViewGenCompanyBaseObject> companies = await _companyService.GetAllBase(cmmKeyword);

        // Each element goes through the ViewGenCompanyBaseDTO map before the list is wrapped in
        // the success envelope.
        List<ViewGenCompanyBaseDTO> companiesDTO = _mapper.Map<List<ViewGenCompanyBaseDTO>>(companies);

        return Ok(ResponseHelper.SetSuccessResponseWithData(companiesDTO));
    }

}
