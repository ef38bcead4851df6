/*
 * Exposes read-only HTTP endpoints over document types: each action makes one awaited call to the
 * injected type-document service, maps the result with AutoMapper into one of three DTO shapes
 * (plain, full view or base view), wraps it in a success envelope from ResponseHelper and returns
 * it with Ok. Records are looked up four ways: by one numeric id in the route, by a set of ids
 * posted as a JSON body, by a string code in the route, or all at once with an optional keyword.
 * The injected dependencies are the only state, and no action depends on another having run first.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action route is relative to this prefix, so GET api/core/type-document/5/full reaches
    /// GetFullById with id 5. Literal segments take precedence over parameters in ASP.NET Core
    /// routing, so GET .../code/full goes to GetByCode with code "full" rather than to GetFullById,
    /// and GET .../all goes to GetAll rather than to GetById.
    /// </summary>
    [Route("api/core/type-document")]
    [ApiController]
    public class TypeDocumentController : ControllerBase
    {
        /// <summary>
        /// Assigned in the constructor like the other dependencies; none of the actions here writes
        /// to it.
        /// </summary>
        private readonly ILogger<TypeDocumentController> _logger;
        /// <summary>
        /// Turns the objects the service returns into the DTO types that each action declares in
        /// its ProducesResponseType.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Supplies the data for every action; each action calls exactly one of its methods, chosen
        /// by lookup key and shape.
        /// </summary>
        private readonly ITypeDocumentService _typeDocumentService;

        /// <summary>
        /// The guard clauses make a missing registration fail when the controller is constructed
        /// rather than with a null reference inside the first request.
        /// </summary>
        public TypeDocumentController(ILogger<TypeDocumentController> logger, IMapper mapper,
            ITypeDocumentService typeDocumentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _typeDocumentService = typeDocumentService ?? throw new ArgumentNullException(nameof(typeDocumentService));
        }

        /// <summary>
        /// Retourne la ressource
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocTypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route template binds id as an int, so a non-numeric segment fails model binding,
            // and because of ApiController the framework answers 400 before this body runs.
            var objects = _mapper.Map<DocTypeDocumentDTO>(await _typeDocumentService.GetById(id));

            // Ok sets status 200, and ResponseHelper builds the BaseSuccessApiResponseWithData
            // envelope that the attributes above document.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }
        
        /// <summary>
        /// Retourne la ressource
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it calls the service's full lookup and maps to
            // ViewDocTypeDocumentDTO, so the /full route and the plain route can return different
            // payload shapes for the same id.
            var objects = _mapper.Map<ViewDocTypeDocumentDTO>(await _typeDocumentService.GetFullById(id));

            // Wrapped in the same success envelope as the plain lookup, so clients unpack every
            // variant the same way.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }
        
        /// <summary>
        /// Retourne la ressource
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypeDocumentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Third shape for the same id: the service's base lookup mapped to
            // ViewDocTypeDocumentBaseDTO.
            var objects = _mapper.Map<ViewDocTypeDocumentBaseDTO>(await _typeDocumentService.GetBaseById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }
        
        /// <summary>
        /// Retourne la liste des ressources pour les ids
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocTypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used because the ids come from the JSON body, for example [1, 2, 3], rather
            // than from the URL. The whole list goes to the service in one call, and the result is
            // mapped to a list of DTOs.
            var objects = _mapper.Map<List<DocTypeDocumentDTO>>(await _typeDocumentService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }
        
        /// <summary>
        /// Retourne la liste des ressources pour les ids
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Batch counterpart of GetFullById: the same id list is sent to the full-set lookup
            // and each element is mapped to ViewDocTypeDocumentDTO.
            var objects = _mapper.Map<List<ViewDocTypeDocumentDTO>>(await _typeDocumentService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }
        
        /// <summary>
        /// Retourne la liste des ressources pour les ids
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypeDocumentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Batch counterpart of GetBaseById, mapped element by element to
            // ViewDocTypeDocumentBaseDTO.
            var objects = _mapper.Map<List<ViewDocTypeDocumentBaseDTO>>(await _typeDocumentService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }

        /// <summary>
        /// Retourne la ressource
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocTypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken as a raw string from the route segment after code/ and passed to
            // the service unchanged, for example GET .../code/ABC gives code "ABC".
            var objects = _mapper.Map<DocTypeDocumentDTO>(await _typeDocumentService.GetByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }
        
        /// <summary>
        /// Retourne la ressource
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code-based twin of GetFullById, calling the service's full lookup by code.
            var objects = _mapper.Map<ViewDocTypeDocumentDTO>(await _typeDocumentService.GetFullByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }
        
        /// <summary>
        /// Retourne la ressource
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocTypeDocumentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code-based twin of GetBaseById, calling the service's base lookup by code.
            var objects = _mapper.Map<ViewDocTypeDocumentBaseDTO>(await _typeDocumentService.GetBaseByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }
        
        /// <summary>
        /// Retourne la liste des ressources pour les filtres
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocTypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
        {
            // The keyword comes from the query string, as in GET .../all?cmmKeyword=abc. When the
            // parameter is absent, the default null is forwarded to the service, which decides how
            // null is treated.
            var objects = _mapper.Map<List<DocTypeDocumentDTO>>(await _typeDocumentService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }
        
        /// <summary>
        /// Retourne la liste des ressources pour les filtres
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
        {
            // Same keyword handling as GetAll, but the service's full listing is mapped to
            // ViewDocTypeDocumentDTO items.
            var objects = _mapper.Map<List<ViewDocTypeDocumentDTO>>(await _typeDocumentService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }
        
        /// <summary>
        /// Retourne la liste des ressources pour les filtres
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocTypeDocumentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
        {
            // Same keyword handling again, with the base listing mapped to
            // ViewDocTypeDocumentBaseDTO items.
            var objects = _mapper.Map<List<ViewDocTypeDocumentBaseDTO>>(await _typeDocumentService.GetAllBase(cmmKeyword));

            // Every listing action returns its mapped list inside the same success envelope as the
            // single-record actions.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objects));
        }
    }
}
