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
    /// Type contract controller class
    /// </summary>
    [Route("api/core/type-contract")]
    [ApiController]
    public class TypeContractController : ControllerBase
    {
        #region <== Attributes ==>

        /// <summary>
        /// Logger instance
        /// </summary>
        private readonly ILogger<TypeContractController> _logger;

        /// <summary>
        /// IMapper instance
        /// </summary>
        private readonly IMapper _mapper;

        /// <summary>
        /// Type contract service instance
        /// </summary>
        private readonly ITypeContractService _typeContractService;
        #endregion
        #region <== Constructors ==>
        /// <summary>
        /// Controller constructor
        /// </summary>
        /// <param name="logger">Logger instance</param>
        /// <param name="mapper">IMapper instance</param>
        /// <param name="typeContractService">Type contract service instance</param>
        public TypeContractController
        (
            ILogger<TypeContractController> logger,
            IMapper mapper,
            ITypeContractService typeContractService
        )
        {
            // Checking each dependency here makes a missing registration fail when the controller
            // is built, not later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _typeContractService = typeContractService ?? throw new ArgumentNullException(nameof(typeContractService));
        }
        #endregion

        #region <== Methods ==>
        /// <summary>
        /// <para>Method name: GetById</para>
        /// <para>Method goal: Get one type contract by his private identifier</para>
        /// </summary>
        /// <param name="id">Type contract private identifier</param>
        /// <returns>Object 'ActionResult'</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntTypeContractDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            
            // This action only ever produces 200 itself. The 404, 400 and 500 codes declared above
            // come from the filter, the service or the pipeline, so any change to how the service
            // signals "not found" changes what callers see.
            var result = await _typeContractService.GetById(id);
            // The mapped type must stay the same as the type in the 200 ProducesResponseType, or
            // the Swagger schema will describe a body the endpoint does not send.
            var resultDTO = _mapper.Map<CntTypeContractDTO>(result);

            
            // The payload is wrapped by ResponseHelper so every endpoint here shares one success
            // envelope. Keep this call if the DTO type changes.
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        /// <summary>
        /// <para>Method name: GetFullById</para>
        /// <para>Method goal: Get one type contract with his public data by his private identifier</para>
        /// </summary>
        /// <param name="id">Type contract private identifier</param>
        /// <returns>Object 'ActionResult'</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTypeContractDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {

            // The full detail level has its own service call and view DTO, which is
            // ViewCntTypeContractDTO rather than CntTypeContractDTO. Changing one level does not
            // change the others.
            var result = await _typeContractService.GetFullById(id);
            var resultDTO = _mapper.Map<ViewCntTypeContractDTO>(result);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        /// <summary>
        /// <para>Method name: GetBaseById</para>
        /// <para>Method goal: Get one type contract with his public data by his private identifier</para>
        /// </summary>
        /// <param name="id">Type contract private identifier</param>
        /// <returns>Object 'ActionResult'</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTypeContractBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {

            // The base detail level maps to ViewCntTypeContractBaseDTO, the smallest of the three
            // shapes returned for one identifier.
            var result = await _typeContractService.GetBaseById(id);
            var resultDTO = _mapper.Map<ViewCntTypeContractBaseDTO>(result);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        /// <summary>
        /// <para>Method name: GetSetByIds</para>
        /// <para>Method goal: Get one type contract set by theirs private identifiers</para>
        /// </summary>
        /// <param name="ids">List of type contracts private identifiers</param>
        /// <returns>Object 'ActionResult'</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntTypeContractDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody]List<int> ids)
        {

            // The identifier list is taken from the JSON body and passed on as is. Order,
            // duplicates and an empty list are left for the service to handle. POST is used so a
            // long list does not have to fit in the URL.
            var result = await _typeContractService.GetSetByIds(ids);
            // With AutoMapper's default settings, a null source collection maps to an empty list,
            // so callers get an empty array rather than null.
            var resultDTO = _mapper.Map<List<CntTypeContractDTO>>(result);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        /// <summary>
        /// <para>Method name: GetFullSetByIds</para>
        /// <para>Method goal: Get one type contract set by theirs private identifiers</para>
        /// </summary>
        /// <param name="ids">List of type contracts private identifiers</param>
        /// <returns>Object 'ActionResult'</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTypeContractDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody]List<int> ids)
        {

            // This is the same list contract as GetSetByIds, but each item is mapped to the full
            // view DTO.
            var result = await _typeContractService.GetFullSetByIds(ids);
            var resultDTO = _mapper.Map<List<ViewCntTypeContractDTO>>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        /// <summary>
        /// <para>Method name: GetBaseSetByIds</para>
        /// <para>Method goal: Get one type contract set by theirs private identifiers</para>
        /// </summary>
        /// <param name="ids">List of type contracts private identifiers</param>
        /// <returns>Object 'ActionResult'</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTypeContractBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody]List<int> ids)
        {

            // This is the same list contract as GetSetByIds, but each item is mapped to the base
            // view DTO.
            var result = await _typeContractService.GetBaseSetByIds(ids);
            var resultDTO = _mapper.Map<List<ViewCntTypeContractBaseDTO>>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        /// <summary>
        /// <para>Method name: GetByCode</para>
        /// <para>Method goal: Get one type contract by his public code</para>
        /// </summary>
        /// <param name="code">Type contract public code</param>
        /// <returns>Object 'ActionResult'</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntTypeContractDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {

            // The code comes from the route segment after the literal "code", so it cannot clash
            // with the {id} routes. The literal segment also means a code value is never taken as
            // an id.
            var result = await _typeContractService.GetByCode(code);
            var resultDTO = _mapper.Map<CntTypeContractDTO>(result);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        /// <summary>
        /// <para>Method name: GetFullByCode</para>
        /// <para>Method goal: Get one type contract by his public code</para>
        /// </summary>
        /// <param name="code">Type contract public code</param>
        /// <returns>Object 'ActionResult'</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTypeContractDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {

            // This is the full detail level of the lookup by code. It mirrors GetFullById, except
            // that the key is the public code.
            var result = await _typeContractService.GetFullByCode(code);
            var resultDTO = _mapper.Map<ViewCntTypeContractDTO>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        /// <summary>
        /// <para>Method name: GetBaseByCode</para>
        /// <para>Method goal: Get one type contract by his public code</para>
        /// </summary>
        /// <param name="code">Type contract public code</param>
        /// <returns>Object 'ActionResult'</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntTypeContractBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {

            // This is the base detail level of the lookup by code. It mirrors GetBaseById, except
            // that the key is the public code.
            var result = await _typeContractService.GetBaseByCode(code);
            var resultDTO = _mapper.Map<ViewCntTypeContractBaseDTO>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        /// <summary>
        /// <para>Method name: GetAll</para>
        /// <para>Method goal: Get a list of type contract</para>
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results on the code and label fields</param>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntTypeContractDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery]string cmmKeyword = null)
        {

            // The literal "all" route wins over "{id}" in routing precedence, so GET all never
            // reaches GetById. An absent keyword, or an empty one such as "?cmmKeyword=", binds to
            // null by default, and null is passed through to mean no keyword.
            var result = await _typeContractService.GetAll(cmmKeyword);
            // Unlike the lookups by id and by code, the list endpoints declare no 404. An empty
            // match is expected to come back as an empty list.
            var resultDTO = _mapper.Map<List<CntTypeContractDTO>>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        /// <summary>
        /// <para>Method name: GetAllFull</para>
        /// <para>Method goal: Get a list of type contract (full data)</para>
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results on the code and label fields</param>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTypeContractDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery]string cmmKeyword = null)
        {

            // This takes the same keyword rule as GetAll and returns the full view DTOs.
            var result = await _typeContractService.GetAllFull(cmmKeyword);
            var resultDTO = _mapper.Map<List<ViewCntTypeContractDTO>>(result);
            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        /// <summary>
        /// <para>Method name: GetAllBase</para>
        /// <para>Method goal: Get a list of type contract (base data)</para>
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword to filter results on the code and label fields</param>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntTypeContractBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery]string cmmKeyword = null)
        {

            // This takes the same keyword rule as GetAll and returns the base view DTOs.
            var result = await _typeContractService.GetAllBase(cmmKeyword);
            var resultDTO = _mapper.Map<List<ViewCntTypeContractBaseDTO>>(result);

            return Ok(ResponseHelper.SetSuccessResponseWithData(resultDTO));
        }
        #endregion
    }
}
