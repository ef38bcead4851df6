using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    // All route prefixed by api/
    [Route("api/core/reason-cancellation")]
    [ApiController]
    public class ReasonCancellationController : ControllerBase
    {
        private readonly ILogger<ReasonCancellationController> _logger;
        private readonly IMapper _mapper;

        // Services - only use abstractions from Service.Layers project
        private readonly IReasonCancellationService _reasonCancellationService;

        /// <summary>
        /// Injection constructor
        /// </summary>
        public ReasonCancellationController(ILogger<ReasonCancellationController> logger, IMapper mapper, IReasonCancellationService reasonCancellationService)
        {
            // Each guard fails at construction if a dependency resolves to null. Without it, the
            // failure would show up later as a null reference inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

            // The service is the only data source. The controller adds no filtering or lookup
            // logic of its own.
            _reasonCancellationService = reasonCancellationService ?? throw new ArgumentNullException(nameof(reasonCancellationService));
        }

        #region Single Item Operations

        /// <summary>
        /// Определя информация за конкретен елемент от таблица Ort_ReasonCancellation
        /// </summary>
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="id"></param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtReasonCancellationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The {id} template has no int constraint. A non-numeric segment fails model binding,
            // and [ApiController] then answers 400 before this line runs. Literal routes such as
            // "all" take precedence over this parameter route, so "all" never reaches GetById.
            var serviceResult = await _reasonCancellationService.GetById(id, false);

            // The return type is object, so the compiler does not check that this mapped type
            // matches the 200 type declared in ProducesResponseType. Swagger documents the
            // attribute, not the value returned. Change both together.
            var map = _mapper.Map<OrtReasonCancellationDTO>(serviceResult);

            // Every action wraps its payload in the same success envelope. Clients read the data
            // from inside it, so returning the DTO bare would break them.
            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        /// <summary>
        /// Определя информация за конкретен елемент от таблица Ort_ReasonCancellation с пълна информация                      
        /// </summary>
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="id"></param>  
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReasonCancellationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This has the same shape as GetById. Only the service method and the target DTO
            // differ, so a change to one detail level usually belongs in all three.
            var serviceResult = await _reasonCancellationService.GetFullById(id, false);

            var map = _mapper.Map<ViewOrtReasonCancellationDTO>(serviceResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        /// <summary>
        /// Определя информация за конкретен елемент от таблица Ort_ReasonCancellation с базова информация                        
        /// </summary>
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="id"></param>  
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReasonCancellationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the base-detail variant of the id lookup. It keeps the same false argument
            // and the same envelope as its siblings.
            var serviceResult = await _reasonCancellationService.GetBaseById(id, false);

            var map = _mapper.Map<ViewOrtReasonCancellationBaseDTO>(serviceResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        #endregion

        #region Multiple Item Operations - index

        /// <summary>
        /// Определя информация за няколко елемента от таблица Ort_ReasonCancellation
        /// </summary> 
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="ids"></param>        
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtReasonCancellationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list from the body is handed on as received. No empty check, deduplication or
            // reordering happens in the controller.
            var serviceResult = await _reasonCancellationService.GetSetByIds(ids);

            // The service result is mapped to the DTO list type named in the 200 response
            // attribute. Keep these two types in step.
            var map = _mapper.Map<List<OrtReasonCancellationDTO>>(serviceResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        /// <summary>
        /// Определя информация за няколко елемента от таблица Ort_ReasonCancellation с пълна информация
        /// </summary> 
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="ids"></param>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReasonCancellationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the full-detail variant of the set lookup, with the same pass-through of the
            // body list.
            var serviceResult = await _reasonCancellationService.GetFullSetByIds(ids);

            var map = _mapper.Map<List<ViewOrtReasonCancellationDTO>>(serviceResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        /// <summary>
        /// Определя информация за няколко елемента от таблица Ort_ReasonCancellation с базова информация
        /// </summary> 
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="ids"></param>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReasonCancellationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-detail variant of the set lookup. Only the service method and DTO
            // differ from GetSetByIds.
            var serviceResult = await _reasonCancellationService.GetBaseSetByIds(ids);

            var map = _mapper.Map<List<ViewOrtReasonCancellationBaseDTO>>(serviceResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        #endregion

        #region Single Item Operations - alternative

        /// <summary>
        /// Определя информация за конкретен елемент от таблица Ort_ReasonCancellation използвайки външен, уникален за елементите код
        /// </summary>
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="code"></param> 
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtReasonCancellationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from a route segment and is passed on exactly as bound, with no
            // trimming or case change in the controller.
            var serviceResult = await _reasonCancellationService.GetByCode(code, false);

            var map = _mapper.Map<OrtReasonCancellationDTO>(serviceResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        /// <summary>
        /// Определя информация за конкретен елемент от таблица Ort_ReasonCancellation използвайки външен, уникален за елементите код с пълна информация                      
        /// </summary>
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="code"></param> 
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReasonCancellationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This has the same pass-through of the code and the same false argument as GetByCode.
            var serviceResult = await _reasonCancellationService.GetFullByCode(code, false);

            var map = _mapper.Map<ViewOrtReasonCancellationDTO>(serviceResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        /// <summary>
        /// Определя информация за конкретен елемент от таблица Ort_ReasonCancellation използвайки външен, уникален за елементите код с базова информация
        /// </summary>
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="code"></param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtReasonCancellationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base-detail variant of the code lookup. Keep it in step with GetByCode
            // and GetFullByCode.
            var serviceResult = await _reasonCancellationService.GetBaseByCode(code, false);

            var map = _mapper.Map<ViewOrtReasonCancellationBaseDTO>(serviceResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        #endregion

        #region Multiple Item Operations - alternative - index

        /// <summary>
        /// Определя информация за всички елементи от таблица Ort_ReasonCancellation
        /// </summary> 
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="cmmKeyword"></param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtReasonCancellationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is null when the query string omits it and is passed on unchanged. The
            // "all" routes declare no 404, so clients expect a list here, possibly empty, rather
            // than a not-found error.
            var serviceResult = await _reasonCancellationService.GetAll(cmmKeyword);

            var map = _mapper.Map<List<OrtReasonCancellationDTO>>(serviceResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        /// <summary>
        /// Определя информация за всички елементи от таблица Ort_ReasonCancellation с пълна информация                      
        /// </summary>
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="cmmKeyword"></param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReasonCancellationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This is the full-detail variant of GetAll, with the same optional keyword handling.
            var serviceResult = await _reasonCancellationService.GetAllFull(cmmKeyword);

            var map = _mapper.Map<List<ViewOrtReasonCancellationDTO>>(serviceResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        /// <summary>
        /// Определя информация за всички елементи от таблица Ort_ReasonCancellation с базова информация                        
        /// </summary>
        /// <remarks>
        ///  Достъпни потребители: Всички 
        /// </remarks>
        /// <param name="cmmKeyword"></param> 
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtReasonCancellationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This is the base-detail variant of GetAll. Only the service method and DTO differ.
            var serviceResult = await _reasonCancellationService.GetAllBase(cmmKeyword);

            var map = _mapper.Map<List<ViewOrtReasonCancellationBaseDTO>>(serviceResult);

            return Ok(ResponseHelper.SetSuccessResponseWithData(map));
        }

        #endregion
    }
}
