using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Type fee controller
    /// </summary>
    [Route("api/core/type-fee")]
    [ApiController]
    public class TypeFeeController : ControllerBase
    {

        private readonly ILogger<TypeFeeController> _logger;
        private readonly IMapper _mapper;
        private readonly ITypeFeeService _typeFeeService;


        /// <summary>Initializes a new instance of the <see cref="TypeFeeController" /> class.</summary>
        /// <param name="logger">The logger.</param>
        /// <param name="mapper">The mapper.</param>
        /// <param name="typeFeeService">The type fee service.</param>
        /// <exception cref="ArgumentNullException">
        /// logger
        /// or
        /// mapper
        /// or
        /// typeFeeService
        /// </exception>
        public TypeFeeController(ILogger<TypeFeeController> logger, IMapper mapper,
                                            ITypeFeeService typeFeeService)
        {
            // Each dependency is checked here so that a missing registration fails when the
            // controller is built, not partway through a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // The controller keeps no state of its own beyond these three injected services, so
            // one instance can serve each request without shared data.
            _typeFeeService = typeFeeService ?? throw new ArgumentNullException(nameof(typeFeeService));
        }




        /// <summary>
        /// Retrieves a specific type fee by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// Returns the operation result.
        /// </returns>
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqTypeFeeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The mapping target sets the detail level: the plain DTO here, the full view DTO in
            // the "/full" actions and the base view DTO in the "/base" actions. Each pairing of
            // service call and DTO type must match the type declared in ProducesResponseType, or
            // the Swagger schema will describe a shape the client never receives.
            var res = _mapper.Map<AlqTypeFeeDTO>(await _typeFeeService.GetById(id));

            // Every action wraps its result in the same success envelope through ResponseHelper,
            // so clients parse one response shape whatever the lookup. The declared return type is
            // object because the envelope is generic over the data type.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }


        /// <summary>
        /// Retrieves a specific type fee full by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// Returns the type fee.
        /// </returns>
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqTypeFeeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetFullById(int id)
        {

            // The full variant goes through its own service method rather than mapping the plain
            // result, so any extra data it carries comes from GetFullById.
            var res = _mapper.Map<ViewAlqTypeFeeDTO>(await _typeFeeService.GetFullById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }


        /// <summary>
        /// Retrieves a specific type fee base by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// Returns the type fee.
        /// </returns>
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqTypeFeeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {

            // The base variant also has its own service method; swapping it for GetById would
            // change what is loaded before mapping.
            var res = _mapper.Map<ViewAlqTypeFeeBaseDTO>(await _typeFeeService.GetBaseById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }






        /// <summary>
        /// Retrieves a set of type fee by id's.
        /// </summary>
        /// <param name="ids">The id's.</param>
        /// <returns>
        /// Returns the set of type fee.
        /// </returns>
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqTypeFeeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {

            // The id list comes from the request body, which is why this route is a POST although
            // it only reads. Under ApiController, a missing or malformed body is rejected with 400
            // before this line runs. The order and duplicates of the list are passed to the
            // service unchanged.
            var res = _mapper.Map<List<AlqTypeFeeDTO>>(await _typeFeeService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }



        /// <summary>
        /// Retrieves a set of type fee full by id's.
        /// </summary>
        /// <param name="ids">The id's.</param>
        /// <returns>
        /// Returns the set of type fee.
        /// </returns>
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqTypeFeeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {

            // This uses the same body rules as GetSetByIds. Only the service method and target DTO
            // differ.
            var res = _mapper.Map<List<ViewAlqTypeFeeDTO>>(await _typeFeeService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }



        /// <summary>
        /// Retrieves a set of type fee base by id's.
        /// </summary>
        /// <param name="ids">The id's.</param>
        /// <returns>
        /// Returns the set of type fee.
        /// </returns>
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqTypeFeeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {

            // This uses the same body rules as GetSetByIds, mapped to the base view DTO list.
            var res = _mapper.Map<List<ViewAlqTypeFeeBaseDTO>>(await _typeFeeService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }





        /// <summary>
        /// Retrieves a specific type fee by code
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>
        /// Returns the operation result.
        /// </returns>
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<AlqTypeFeeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            
            // The code is a single path segment, so a value containing '/' will not bind to this
            // route. Any other case or spacing rules are left to GetByCode.
            var res = _mapper.Map<AlqTypeFeeDTO>(await _typeFeeService.GetByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }



        /// <summary>
        /// Retrieves a specific type fee full by code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>
        /// Returns the operation result.
        /// </returns>
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqTypeFeeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            
            // This follows the same path rules as GetByCode and returns the full view DTO.
            var res = _mapper.Map<ViewAlqTypeFeeDTO>(await _typeFeeService.GetFullByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }



        /// <summary>
        /// Retrieves a specific type fee base by code.
        /// </summary>
        /// <param name="code">The code.</param>
        /// <returns>
        /// Returns the operation result.
        /// </returns>
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewAlqTypeFeeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            
            // This follows the same path rules as GetByCode and returns the base view DTO.
            var res = _mapper.Map<ViewAlqTypeFeeBaseDTO>(await _typeFeeService.GetBaseByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }





        /// <summary>
        /// Retrieves all type fee.
        /// </summary>
        /// <param name="cmmKeyword">The search keyword.</param>
        /// <returns>
        /// Returns the operation result.
        /// </returns>
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<AlqTypeFeeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The literal "all" route takes precedence over "{id}" in routing, so GET all never
            // tries to bind "all" as an id. A missing cmmKeyword reaches the service as null,
            // unchanged.
            var res = _mapper.Map<List<AlqTypeFeeDTO>>(await _typeFeeService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }        


        /// <summary>
        /// Retrieves all type fee full.
        /// </summary>
        /// <param name="cmmKeyword">The search keyword.</param>
        /// <returns>
        /// Returns the operation result.
        /// </returns>
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqTypeFeeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is forwarded as given, null included. Any filtering rule lives in
            // GetAllFull.
            var res = _mapper.Map<List<ViewAlqTypeFeeDTO>>(await _typeFeeService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }


        /// <summary>
        /// Retrieves all type fee base.
        /// </summary>
        /// <param name="cmmKeyword">The search keyword.</param>
        /// <returns>
        /// Returns the operation result.
        /// </returns>
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewAlqTypeFeeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is forwarded as given, null included. Any filtering rule lives in
            // GetAllBase.
            var res = _mapper.Map<List<ViewAlqTypeFeeBaseDTO>>(await _typeFeeService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(data: res));
        }

    }
}
