using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controller for managing type replacement operations.
    /// Handles HTTP requests related to CatTypeReplacement entities.
    /// </summary>
    [Route("api/core/type-replacement")]
    [ApiController]
    public class TypeReplacementController : ControllerBase
    {
        /// <summary>
        /// Only the logger is checked in the constructor; no action method writes to it.
        /// </summary>
        private readonly ILogger<TypeReplacementController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// Every action hands its arguments to this service unchanged. Validation and not-found
        /// handling are not done in this class.
        /// </summary>
        private readonly ITypeReplacementService _typeReplacementService;

        /// <summary>
        /// Initializes a new instance of the TypeReplacementController.
        /// </summary>
        /// <param name="logger">Logger instance for logging operations and errors.</param>
        /// <param name="mapper">AutoMapper instance for object mapping between DTOs and objects.</param>
        /// <param name="typeReplacementService">Service for type replacement business logic operations.</param>
        /// <exception cref="ArgumentNullException">Thrown when any required parameter is null.</exception>
        public TypeReplacementController(
            ILogger<TypeReplacementController> logger,
            IMapper mapper,
            ITypeReplacementService typeReplacementService)
        {
            // Each dependency is checked here so a missing registration fails when the controller
            // is built rather than on the first request that uses it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // Non-integer ids such as "/abc" fail model binding. Under [ApiController] that
            // returns a 400 before any action body runs.
            _typeReplacementService = typeReplacementService ?? throw new ArgumentNullException(nameof(typeReplacementService));
        }

        /// <summary>
        /// Retrieves a cat type replacement by its primary key identifier.
        /// </summary>
        /// <param name="id">The primary key identifier of the type replacement.</param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the type replacement data on success.
        /// Returns 404 Not Found if the type replacement is not found.
        /// Returns 400 Bad Request if validation fails.
        /// Returns 500 Internal Server Error if an unexpected error occurs.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTypeReplacementDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The controller does no null or existence check. Every branch here ends in Ok, so any
            // 404 or 400 listed above has to come from the service, filters or model binding. The
            // same holds for every action below.
            CatTypeReplacementObject catTypeReplacementObject = await _typeReplacementService.GetById(id, false);
            // AutoMapper maps a null source object to a null DTO by default, so a null from the
            // service would come back as a 200 with null data rather than a 404.
            CatTypeReplacementDTO catTypeReplacementDTO = _mapper.Map<CatTypeReplacementDTO>(catTypeReplacementObject);
            // The return type is object, so Swagger takes the response schema from the
            // ProducesResponseType attributes. Those attributes must be changed together with the
            // DTO passed here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(catTypeReplacementDTO));
        }

        /// <summary>
        /// Retrieves a cat type replacement by its primary key identifier including related entity data.
        /// </summary>
        /// <param name="id">The primary key identifier of the type replacement.</param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the type replacement data including related entity fields on success.
        /// Returns 404 Not Found if the type replacement is not found.
        /// Returns 400 Bad Request if validation fails.
        /// Returns 500 Internal Server Error if an unexpected error occurs.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeReplacementDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full and base variants share their route prefix with GetById. The literal
            // segments "full" and "base" after {id} keep the three templates distinct.
            ViewCatTypeReplacementObject viewCatTypeReplacementObject = await _typeReplacementService.GetFullById(id, false);
            // The destination type must match the service result type. Mapping a
            // ViewCatTypeReplacementObject to any other DTO needs an AutoMapper profile for that
            // pair.
            ViewCatTypeReplacementDTO viewCatTypeReplacementDTO = _mapper.Map<ViewCatTypeReplacementDTO>(viewCatTypeReplacementObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatTypeReplacementDTO));
        }

        /// <summary>
        /// Retrieves a cat type replacement by its primary key identifier including minimal related entity data.
        /// </summary>
        /// <param name="id">The primary key identifier of the type replacement.</param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the base type replacement data on success.
        /// Returns 404 Not Found if the type replacement is not found.
        /// Returns 400 Bad Request if validation fails.
        /// Returns 500 Internal Server Error if an unexpected error occurs.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeReplacementBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The third argument is the same constant used by the plain and full lookups. Keep the
            // three single-id variants in step if it changes.
            ViewCatTypeReplacementBaseObject viewCatTypeReplacementBaseObject = await _typeReplacementService.GetBaseById(id, false);
            ViewCatTypeReplacementBaseDTO viewCatTypeReplacementBaseDTO = _mapper.Map<ViewCatTypeReplacementBaseDTO>(viewCatTypeReplacementBaseObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatTypeReplacementBaseDTO));
        }

        /// <summary>
        /// Retrieves multiple cat type replacements by their primary key identifiers.
        /// </summary>
        /// <param name="ids">List of primary key identifiers to retrieve.</param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the list of type replacement data on success.
        /// Returns 404 Not Found if any type replacement is not found.
        /// Returns 400 Bad Request if validation fails.
        /// Returns 500 Internal Server Error if an unexpected error occurs.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTypeReplacementDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The set lookups are POST because the id list travels in the body. Unlike the single
            // lookups, no boolean argument is passed to the service here.
            List<CatTypeReplacementObject> catTypeReplacementObjects = await _typeReplacementService.GetSetByIds(ids);
            // A null source list maps to an empty destination list under AutoMapper's default
            // collection handling. The response then carries [] rather than null.
            List<CatTypeReplacementDTO> catTypeReplacementDTOs = _mapper.Map<List<CatTypeReplacementDTO>>(catTypeReplacementObjects);
            // The order and any duplicates in the result are whatever the service returns. This
            // method neither sorts nor removes duplicates.
            return Ok(ResponseHelper.SetSuccessResponseWithData(catTypeReplacementDTOs));
        }

        /// <summary>
        /// Retrieves multiple cat type replacements by their primary key identifiers including related entity data.
        /// </summary>
        /// <param name="ids">List of primary key identifiers to retrieve.</param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the list of type replacement data including related entity fields on success.
        /// Returns 404 Not Found if any type replacement is not found.
        /// Returns 400 Bad Request if validation fails.
        /// Returns 500 Internal Server Error if an unexpected error occurs.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeReplacementDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The ids list is passed through as bound, including an empty list or repeated ids.
            // How those are treated is decided by the service.
            List<ViewCatTypeReplacementObject> viewCatTypeReplacementObjects = await _typeReplacementService.GetFullSetByIds(ids);
            List<ViewCatTypeReplacementDTO> viewCatTypeReplacementDTOs = _mapper.Map<List<ViewCatTypeReplacementDTO>>(viewCatTypeReplacementObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatTypeReplacementDTOs));
        }

        /// <summary>
        /// Retrieves multiple cat type replacements by their primary key identifiers including minimal related entity data.
        /// </summary>
        /// <param name="ids">List of primary key identifiers to retrieve.</param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the list of base type replacement data on success.
        /// Returns 404 Not Found if any type replacement is not found.
        /// Returns 400 Bad Request if validation fails.
        /// Returns 500 Internal Server Error if an unexpected error occurs.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeReplacementBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This differs from GetSetByIds only in the result shape. Keep the ids contract the
            // same across the three set routes.
            List<ViewCatTypeReplacementBaseObject> viewCatTypeReplacementBaseObjects = await _typeReplacementService.GetBaseSetByIds(ids);
            List<ViewCatTypeReplacementBaseDTO> viewCatTypeReplacementBaseDTOs = _mapper.Map<List<ViewCatTypeReplacementBaseDTO>>(viewCatTypeReplacementBaseObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatTypeReplacementBaseDTOs));
        }

        /// <summary>
        /// Retrieves a cat type replacement by its unique standard code.
        /// </summary>
        /// <param name="code">The unique standard code of the type replacement.</param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the type replacement data on success.
        /// Returns 404 Not Found if the type replacement is not found.
        /// Returns 400 Bad Request if validation fails.
        /// Returns 500 Internal Server Error if an unexpected error occurs.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTypeReplacementDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Code lookups sit under the literal "code/" segment, so a code never competes with
            // the {id} routes. For example, "/code/ABC" cannot be read as an id.
            CatTypeReplacementObject catTypeReplacementObject = await _typeReplacementService.GetByCode(code, false);
            // A code that binds but matches nothing still reaches this mapping unless the service
            // stops the request first.
            CatTypeReplacementDTO catTypeReplacementDTO = _mapper.Map<CatTypeReplacementDTO>(catTypeReplacementObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(catTypeReplacementDTO));
        }

        /// <summary>
        /// Retrieves a cat type replacement by its unique standard code including related entity data.
        /// </summary>
        /// <param name="code">The unique standard code of the type replacement.</param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the type replacement data including related entity fields on success.
        /// Returns 404 Not Found if the type replacement is not found.
        /// Returns 400 Bad Request if validation fails.
        /// Returns 500 Internal Server Error if an unexpected error occurs.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeReplacementDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The code is taken from the route as a single segment. A code containing a slash
            // would not reach this action.
            ViewCatTypeReplacementObject viewCatTypeReplacementObject = await _typeReplacementService.GetFullByCode(code, false);
            ViewCatTypeReplacementDTO viewCatTypeReplacementDTO = _mapper.Map<ViewCatTypeReplacementDTO>(viewCatTypeReplacementObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatTypeReplacementDTO));
        }

        /// <summary>
        /// Retrieves a cat type replacement by its unique standard code including minimal related entity data.
        /// </summary>
        /// <param name="code">The unique standard code of the type replacement.</param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the base type replacement data on success.
        /// Returns 404 Not Found if the type replacement is not found.
        /// Returns 400 Bad Request if validation fails.
        /// Returns 500 Internal Server Error if an unexpected error occurs.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTypeReplacementBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This mirrors GetBaseById with a code in place of the id. Both must stay aligned with
            // the same base DTO.
            ViewCatTypeReplacementBaseObject viewCatTypeReplacementBaseObject = await _typeReplacementService.GetBaseByCode(code, false);
            ViewCatTypeReplacementBaseDTO viewCatTypeReplacementBaseDTO = _mapper.Map<ViewCatTypeReplacementBaseDTO>(viewCatTypeReplacementBaseObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatTypeReplacementBaseDTO));
        }

        /// <summary>
        /// Retrieves all cat type replacements with optional keyword search filtering.
        /// </summary>
        /// <param name="cmmKeyword">
        /// Optional keyword to search for in the CMM description.
        /// </param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the list of type replacement data on success.
        /// Returns 400 Bad Request if an error occurs during processing.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTypeReplacementDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // With default binding, "?cmmKeyword=" arrives as null, just as when the parameter is
            // left out. So an empty keyword and no keyword both reach the service as null.
            List<CatTypeReplacementObject> catTypeReplacementObjects = await _typeReplacementService.GetAll(cmmKeyword);
            // "all" is a literal segment, so it takes precedence over the {id} template. A GET to
            // "/all" reaches this action, not GetById.
            List<CatTypeReplacementDTO> catTypeReplacementDTOs = _mapper.Map<List<CatTypeReplacementDTO>>(catTypeReplacementObjects);
            // No paging is applied. The whole filtered list is mapped and returned in a single
            // response.
            return Ok(ResponseHelper.SetSuccessResponseWithData(catTypeReplacementDTOs));
        }

        /// <summary>
        /// Retrieves all cat type replacements with optional keyword search filtering including related entity data.
        /// </summary>
        /// <param name="cmmKeyword">
        /// Optional keyword to search for in the CMM description.
        /// </param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the list of type replacement data including related entity fields on success.
        /// Returns 400 Bad Request if an error occurs during processing.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeReplacementDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This uses the same keyword handling as GetAll. Only the service method and result
            // type differ.
            List<ViewCatTypeReplacementObject> viewCatTypeReplacementObjects = await _typeReplacementService.GetAllFull(cmmKeyword);
            List<ViewCatTypeReplacementDTO> viewCatTypeReplacementDTOs = _mapper.Map<List<ViewCatTypeReplacementDTO>>(viewCatTypeReplacementObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatTypeReplacementDTOs));
        }

        /// <summary>
        /// Retrieves all cat type replacements with optional keyword search filtering including minimal related entity data.
        /// </summary>
        /// <param name="cmmKeyword">
        /// Optional keyword to search for in the CMM description.
        /// </param>
        /// <returns>
        /// A task that represents the asynchronous operation.
        /// Returns 200 OK with the list of base type replacement data on success.
        /// Returns 400 Bad Request if an error occurs during processing.
        /// </returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTypeReplacementBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The all/base route keeps GetAll's keyword semantics. The keyword is forwarded
            // untrimmed and unvalidated.
            List<ViewCatTypeReplacementBaseObject> viewCatTypeReplacementBaseObjects = await _typeReplacementService.GetAllBase(cmmKeyword);
            List<ViewCatTypeReplacementBaseDTO> viewCatTypeReplacementBaseDTOs = _mapper.Map<List<ViewCatTypeReplacementBaseDTO>>(viewCatTypeReplacementBaseObjects);
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewCatTypeReplacementBaseDTOs));
        }
    }
} // namespace CYDEVEX.Core.Controllers
