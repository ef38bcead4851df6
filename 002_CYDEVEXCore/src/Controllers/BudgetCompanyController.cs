/*
 * Serves read-only HTTP endpoints under api/core/budget-company that look up budget company
 * records in four ways: by integer id, by a set of ids, by string code, or as a whole list with an
 * optional keyword. Every action follows the same three steps: await one call on the injected
 * IBudgetCompanyService, map the result with AutoMapper to a DTO type, and wrap that DTO with
 * ResponseHelper.SetSuccessResponseWithData inside a 200 Ok. Each lookup comes in three shapes
 * (plain, "/full" and "/base"), and each shape calls its own service method and maps to its own
 * DTO type. Adding a shape therefore needs a service method, an AutoMapper map and a route
 * together. The controller keeps no state beyond three readonly dependencies set in the
 * constructor, so its actions share nothing and can be called in any order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Helpers;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Budget company controller
    /// </summary>
    [Route("api/core/budget-company")]
    [ApiController]
    public class BudgetCompanyController : ControllerBase
    {
        /// <summary>
        /// Logger
        /// </summary>
        private readonly ILogger<BudgetCompanyController> _logger;

        /// <summary>
        /// AutoMapper mapper
        /// </summary>
        private readonly IMapper _mapper;

        /// <summary>
        /// Declaring all the interface calls that will be required throughout for database entity calls
        /// </summary>
        private readonly IBudgetCompanyService _budgetCompanyService;

        /// <summary>
        /// BudgetCompanyController constructor
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="budgetCompanyService"></param>
        public BudgetCompanyController(
            ILogger<BudgetCompanyController> logger,
            IMapper mapper,
            IBudgetCompanyService budgetCompanyService)
        {
            // Each dependency is checked once here, so a null dependency fails as soon as the
            // controller is constructed instead of later as a NullReferenceException inside an
            // action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The mapper must know a map from each service object type to the DTO type used below.
            // Map<T> looks that map up at call time, so a missing map shows up as an exception on
            // the first request that needs it.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // The service is the only data source for every action. The controller passes its
            // arguments on unchanged and adds no filtering, caching or error handling of its own.
            _budgetCompanyService = budgetCompanyService ?? throw new ArgumentNullException(nameof(budgetCompanyService));
        }

        #region GET

        #region byId

        /// <summary>
        /// Get data by id
        /// </summary>
        /// <param name="id">Data identifier</param>
        /// <returns><Task<ActionResult<ObjectDTO>>></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenBudgetCompanyDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the single route segment after the prefix. Because the parameter
            // is int, a segment such as "abc" fails binding, and [ApiController] answers 400
            // before this line runs. A literal segment such as "all" reaches its own action
            // instead, because ASP.NET Core routing ranks literal segments above parameters.
            GenBudgetCompanyObject budgetCompany = await _budgetCompanyService.GetById(id);
            // The DTO is built only after the await completes. Whatever the service returns for an
            // unknown id is mapped as it is, with no check in this method.
            GenBudgetCompanyDTO budgetCompanyDTO = _mapper.Map<GenBudgetCompanyDTO>(budgetCompany);
            // The body only ever returns Ok. An exception from the service or the mapper is not
            // caught here, so the declared 404, 400 and 500 shapes can only be produced outside
            // this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompanyDTO));
        }

        /// <summary>
        /// Get complete data by id
        /// </summary>
        /// <param name="id">Data identifier</param>
        /// <returns><Task<ActionResult<ObjectDTO>>></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenBudgetCompanyDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id binding as GetById, but the "/full" suffix selects GetFullById and its view
            // object. For example, GET api/core/budget-company/5/full arrives here with id 5.
            ViewGenBudgetCompanyObject budgetCompany = await _budgetCompanyService.GetFullById(id);
            // ViewGenBudgetCompanyDTO matches the 200 type declared in the attributes above.
            // Changing one without the other makes the described API disagree with the payload
            // actually sent.
            ViewGenBudgetCompanyDTO budgetCompanyDTO = _mapper.Map<ViewGenBudgetCompanyDTO>(budgetCompany);
            // Same envelope as the other actions, so clients read every shape the same way.
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompanyDTO));
        }

        /// <summary>
        /// Get basic complete data by id
        /// </summary>
        /// <param name="id">Data identifier</param>
        /// <returns><Task<ActionResult<ObjectDTO>>></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenBudgetCompanyBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // "/base" routes here and uses GetBaseById with the base view type. The three id
            // actions differ only in which service method and which DTO pair they use.
            ViewGenBudgetCompanyBaseObject budgetCompany = await _budgetCompanyService.GetBaseById(id);
            // Needs its own map from ViewGenBudgetCompanyBaseObject to
            // ViewGenBudgetCompanyBaseDTO, separate from the full view's map.
            ViewGenBudgetCompanyBaseDTO budgetCompanyDTO = _mapper.Map<ViewGenBudgetCompanyBaseDTO>(budgetCompany);
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompanyDTO));
        }

        /// <summary>
        /// Get set by identifiers
        /// </summary>
        /// <param name="ids">Data identifiers</param>
        /// <returns><Task<ActionResult<List<ObjectDTO>>></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenBudgetCompanyDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids are read from the JSON request body, for example [3, 7, 12], which is why
            // this read uses POST rather than GET. A body that is not an int array fails binding
            // and gets 400. Empty lists, repeated ids and unknown ids go unchanged to GetSetByIds,
            // which alone decides the result.
            List<GenBudgetCompanyObject> budgetCompanies = await _budgetCompanyService.GetSetByIds(ids);
            // A single Map call on the list needs only the element map. The result holds one DTO
            // per returned object, in the same order.
            List<GenBudgetCompanyDTO> budgetCompaniesDTO = _mapper.Map<List<GenBudgetCompanyDTO>>(budgetCompanies);
            // The whole list goes into one envelope rather than one envelope per item.
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompaniesDTO));
        }

        /// <summary>
        /// Get complete set by identifiers
        /// </summary>
        /// <param name="ids">Data identifiers</param>
        /// <returns><Task<ActionResult<List<ObjectDTO>>></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenBudgetCompanyDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body binding as GetSetByIds, but it returns the full view objects from
            // GetFullSetByIds.
            List<ViewGenBudgetCompanyObject> budgetCompanies = await _budgetCompanyService.GetFullSetByIds(ids);
            // Maps element by element with the ViewGenBudgetCompanyObject to DTO map used by
            // GetFullById.
            List<ViewGenBudgetCompanyDTO> budgetCompaniesDTO = _mapper.Map<List<ViewGenBudgetCompanyDTO>>(budgetCompanies);
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompaniesDTO));
        }

        /// <summary>
        /// Get basic complete set by identifiers
        /// </summary>
        /// <param name="ids">Data identifiers</param>
        /// <returns><Task<ActionResult<List<ObjectDTO>>></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenBudgetCompanyBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base-shape counterpart of the two set actions above. It takes the same ids body and
            // calls GetBaseSetByIds.
            List<ViewGenBudgetCompanyBaseObject> budgetCompanies = await _budgetCompanyService.GetBaseSetByIds(ids);
            // Reuses the base element map from GetBaseById, so a change there affects both
            // actions.
            List<ViewGenBudgetCompanyBaseDTO> budgetCompaniesDTO = _mapper.Map<List<ViewGenBudgetCompanyBaseDTO>>(budgetCompanies);
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompaniesDTO));
        }
        #endregion

        #region byCode

        /// <summary>
        /// Get data by code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns><Task<ActionResult<ObjectDTO>>></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenBudgetCompanyDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is a string route segment. For example, GET
            // api/core/budget-company/code/AB1 passes "AB1". Because this route starts with the
            // literal "code", such a request never reaches the "{id}" actions.
            GenBudgetCompanyObject budgetCompany = await _budgetCompanyService.GetByCode(code);
            // No empty or format check happens before the lookup. Any value that routing accepts
            // as a segment goes straight to GetByCode.
            GenBudgetCompanyDTO budgetCompanyDTO = _mapper.Map<GenBudgetCompanyDTO>(budgetCompany);
            // Same envelope as GetById, so a client gets the same shape whether it looks up by id
            // or by code.
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompanyDTO));
        }

        /// <summary>
        /// Get data by code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns><Task<ActionResult<ObjectDTO>>></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenBudgetCompanyDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // "code/{code}/full" has three segments and "{id}/full" has two, so the two full
            // lookups never compete for a request.
            ViewGenBudgetCompanyObject budgetCompany = await _budgetCompanyService.GetFullByCode(code);
            // Uses the same full view map as GetFullById.
            ViewGenBudgetCompanyDTO budgetCompanyDTO = _mapper.Map<ViewGenBudgetCompanyDTO>(budgetCompany);
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompanyDTO));
        }

        /// <summary>
        /// Get base data by code
        /// </summary>
        /// <param name="code">Code</param>
        /// <returns><Task<ActionResult<ObjectDTO>>></returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenBudgetCompanyBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base shape by code, from GetBaseByCode, which completes the three by-code variants.
            ViewGenBudgetCompanyBaseObject budgetCompany = await _budgetCompanyService.GetBaseByCode(code);
            // Same base map as GetBaseById and GetBaseSetByIds.
            ViewGenBudgetCompanyBaseDTO budgetCompanyDTO = _mapper.Map<ViewGenBudgetCompanyBaseDTO>(budgetCompany);
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompanyDTO));
        }
        #endregion

        #region ALL

        /// <summary>
        /// Get all data
        /// </summary>
        /// <returns><Task<ActionResult<List<ObjectDTO>>></returns>
        /// <param name="cmmKeyword">Search by keyword</param>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenBudgetCompanyDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is an optional query value. For example, all?cmmKeyword=north passes
            // "north". When it is absent it stays null, and the service receives null and decides
            // what that means.
            List<GenBudgetCompanyObject> budgetCompanies = await _budgetCompanyService.GetAll(cmmKeyword);
            // Unlike the id and code actions, the list actions declare no 404 response type, so a
            // result with no matches is still described as a 200 list.
            List<GenBudgetCompanyDTO> budgetCompaniesDTO = _mapper.Map<List<GenBudgetCompanyDTO>>(budgetCompanies);
            // Wraps the mapped list in the same success envelope as the set-by-ids actions.
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompaniesDTO));
        }

        /// <summary>
        /// Get all complete data
        /// </summary>
        /// <returns><Task<ActionResult<List<ObjectDTO>>></returns>
        /// <param name="cmmKeyword">Search by keyword</param>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenBudgetCompanyDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, but it asks GetAllFull for the full view objects.
            List<ViewGenBudgetCompanyObject> budgetCompanies = await _budgetCompanyService.GetAllFull(cmmKeyword);
            // Uses the full view element map shared with GetFullById and GetFullSetByIds.
            List<ViewGenBudgetCompanyDTO> budgetCompaniesDTO = _mapper.Map<List<ViewGenBudgetCompanyDTO>>(budgetCompanies);
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompaniesDTO));
        }

        /// <summary>
        /// Get all basic complete data
        /// </summary>
        /// <returns><Task<ActionResult<List<ObjectDTO>>></returns>
        /// <param name="cmmKeyword">Search by keyword</param>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenBudgetCompanyBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base-shape list with the same optional keyword, passed unchanged to GetAllBase.
            List<ViewGenBudgetCompanyBaseObject> budgetCompanies = await _budgetCompanyService.GetAllBase(cmmKeyword);
            // Uses the base element map shared with the other base actions.
            List<ViewGenBudgetCompanyBaseDTO> budgetCompaniesDTO = _mapper.Map<List<ViewGenBudgetCompanyBaseDTO>>(budgetCompanies);
            // Last of the list actions. Every action in the controller ends with this same Ok and
            // envelope step.
            return Ok(ResponseHelper.SetSuccessResponseWithData(budgetCompaniesDTO));
        }

        #endregion
        #endregion
    }
}
