/*
 * Serves contract queries over HTTP under api/core/contract. Every action does the same three
 * steps: it awaits one IContractService call, maps the result with AutoMapper into a DTO, and
 * wraps that DTO with ResponseHelper.SetSuccessResponseWithData inside a 200 OK. The actions
 * differ in how contracts are selected (one id, a list of ids in a POST body, a code, or all with
 * an optional keyword) and in the output shape (CntContractDTO, ViewCntContractDTO for "full", or
 * ViewCntContractBaseDTO for "base"). The controller keeps no state beyond its injected
 * dependencies, so calls need no particular order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using DTOs = CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Constructeur
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="contractService"></param>
    /// <exception cref="ArgumentNullException"></exception>
    [Route("api/core/contract")]
    [ApiController]
    public class ContractController(ILogger<ContractController> logger, IMapper mapper, IContractService contractService) : ControllerBase
    {
        /// <summary>
        /// The primary-constructor parameters are copied into readonly fields, each guarded by a
        /// null check, so a missing registration fails when the controller is built rather than at
        /// the first request.
        /// </summary>
        private readonly ILogger<ContractController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        private readonly IContractService _contractService = contractService ?? throw new ArgumentNullException(nameof(contractService));

        #region GetById

        /// <summary>
        /// GET api/core/contract/42 binds id = 42. The route has no type constraint, so a segment
        /// like "abc" fails int binding, and [ApiController] answers 400 before this body runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DTOs.CntContractDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service call is awaited before mapping, so the mapper always gets the resolved
            // entity and never a Task.
            var objectObj = await _contractService.GetById(id);
            var contractDTO = _mapper.Map<DTOs.CntContractDTO>(objectObj);
            // The body returns only Ok. The 404, 400 and 500 codes declared above never come from
            // this method's own code, and exceptions from the service or the mapper are not caught
            // here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTO));
        }

        #endregion

        #region GetFullById

        /// <summary>
        /// Same id lookup as GetById, but it asks the service for the full projection, and the
        /// result is mapped to ViewCntContractDTO. For example, GET api/core/contract/42/full.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DTOs.ViewCntContractDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This calls GetFullById on the service, not GetById, so the object passed to the
            // mapper comes from a different query than the plain endpoint.
            var objectObj = await _contractService.GetFullById(id);
            var contractDTO = _mapper.Map<DTOs.ViewCntContractDTO>(objectObj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTO));
        }

        #endregion

        #region GetBaseById

        /// <summary>
        /// This is the "base" variant of the id lookup, served at {id}/base and mapped to
        /// ViewCntContractBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DTOs.ViewCntContractBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var objectObj = await _contractService.GetBaseById(id);
            var contractDTO = _mapper.Map<DTOs.ViewCntContractBaseDTO>(objectObj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTO));
        }

        #endregion

        #region GetSetByIds

        /// <summary>
        /// This is a POST, so the id list travels in the JSON body. For example, POST
        /// api/core/contract/get-set/id with [1, 2, 3] gives ids = {1, 2, 3}. Empty or duplicate
        /// entries are passed to the service as they are.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DTOs.CntContractDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The whole list is sent in one service call, and the result is mapped as a collection
            // to List<CntContractDTO>, keeping whatever order and count the service returns.
            var objectObjs = await _contractService.GetSetByIds(ids);
            var contractDTOs = _mapper.Map<List<DTOs.CntContractDTO>>(objectObjs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTOs));
        }

        #endregion

        #region GetFullSetByIds

        /// <summary>
        /// This is the batch form of GetFullById. The ids come from the request body at
        /// get-set/id/full, and the results are mapped to a list of ViewCntContractDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DTOs.ViewCntContractDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var objectObjs = await _contractService.GetFullSetByIds(ids);
            var contractDTOs = _mapper.Map<List<DTOs.ViewCntContractDTO>>(objectObjs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTOs));
        }

        #endregion

        #region GetBaseSetByIds

        /// <summary>
        /// This is the batch form of GetBaseById. The ids come from the request body at
        /// get-set/id/base, and the results are mapped to a list of ViewCntContractBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DTOs.ViewCntContractBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var objectObjs = await _contractService.GetBaseSetByIds(ids);
            var contractDTOs = _mapper.Map<List<DTOs.ViewCntContractBaseDTO>>(objectObjs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTOs));
        }

        #endregion

        #region GetByCode

        /// <summary>
        /// The literal "code" segment outranks the {id} parameter in attribute routing. So GET
        /// api/core/contract/code/ABC reaches this action with code = "ABC" and is never bound as
        /// an id.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DTOs.CntContractDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code string goes to the service unchanged. No trimming, case folding or empty
            // check happens here.
            var objectObj = await _contractService.GetByCode(code);
            var contractDTO = _mapper.Map<DTOs.CntContractDTO>(objectObj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTO));
        }

        #endregion

        #region GetFullByCode

        /// <summary>
        /// This is the code-based twin of GetFullById, at code/{code}/full, mapped to
        /// ViewCntContractDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DTOs.ViewCntContractDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var objectObj = await _contractService.GetFullByCode(code);
            var contractDTO = _mapper.Map<DTOs.ViewCntContractDTO>(objectObj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTO));
        }

        #endregion

        #region GetBaseByCode

        /// <summary>
        /// This is the code-based twin of GetBaseById, at code/{code}/base, mapped to
        /// ViewCntContractBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DTOs.ViewCntContractBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var objectObj = await _contractService.GetBaseByCode(code);
            var contractDTO = _mapper.Map<DTOs.ViewCntContractBaseDTO>(objectObj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTO));
        }

        #endregion

        #region GetAll

        /// <summary>
        /// The literal "all" outranks {id}, so GET api/core/contract/all reaches this action and
        /// not GetById. Unlike the single lookups, no 404 response is declared here.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DTOs.CntContractDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword comes from the query string. GET all?cmmKeyword=x passes "x", and leaving
            // it out passes null, so the service decides whether null means no filtering.
            var objectObjs = await _contractService.GetAll(cmmKeyword);
            var contractDTOs = _mapper.Map<List<DTOs.CntContractDTO>>(objectObjs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTOs));
        }

        #endregion

        #region GetAllFull

        /// <summary>
        /// This is the full-projection listing at all/full. It takes the same optional cmmKeyword
        /// query value and maps to a list of ViewCntContractDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DTOs.ViewCntContractDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var objectObjs = await _contractService.GetAllFull(cmmKeyword);
            var contractDTOs = _mapper.Map<List<DTOs.ViewCntContractDTO>>(objectObjs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTOs));
        }

        #endregion

        #region GetAllBase

        /// <summary>
        /// This is the base-projection listing at all/base, and it shares the same optional
        /// cmmKeyword filter.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DTOs.ViewCntContractBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is sent to GetAllBase, and the result is mapped as a collection to
            // List<ViewCntContractBaseDTO> before it is wrapped for the response.
            var objectObjs = await _contractService.GetAllBase(cmmKeyword);
            var contractDTOs = _mapper.Map<List<DTOs.ViewCntContractBaseDTO>>(objectObjs);
            return Ok(ResponseHelper.SetSuccessResponseWithData(contractDTOs));
        }

        #endregion
    }
}
