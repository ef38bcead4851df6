using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="logger">Logger</param>
    /// <param name="mapper">Mapper</param>
    /// <param name="testCheckListService">Service in charge of the CRUD opeartions for the Test Check List System Settings</param>
    [Route("api/core/test-check-list")]
    [ApiController]
    public class TestCheckListController(ILogger<TestCheckListController> logger, IMapper mapper, ITestCheckListService testCheckListService) : ControllerBase
    {
        /// <summary>
        /// The primary-constructor parameters stay in scope for the whole class, so these fields
        /// exist only to fail fast with ArgumentNullException when the container supplies a null
        /// dependency; without the checks a missing registration would surface later as a
        /// NullReferenceException inside an action.
        /// </summary>
        private readonly ILogger<TestCheckListController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        private readonly ITestCheckListService _testCheckListService = testCheckListService ?? throw new ArgumentNullException(nameof(testCheckListService));

        /// <summary>
        /// Get CatTestCheckList by its private identifier
        /// </summary>
        /// <param name="id">Private Identifier to search for</param>
        /// <returns>Object with the CatTestCheckList are being search for</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTestCheckListDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result goes straight to the mapper with no null check, so whether a
            // missing number becomes a 404 depends on the service or on PrivateIdentifierFilter,
            // not on this action; the 404 declared above only documents that outcome.
            var catTestCheckList = await _testCheckListService.GetById(id);
            // Mapping turns the stored record into the plain DTO, so fields that
            // CatTestCheckListDTO does not declare never reach the caller even when the service
            // returns them.
            var data = _mapper.Map<CatTestCheckListDTO>(catTestCheckList);
            // Every action wraps its payload through ResponseHelper.SetSuccessResponseWithData so
            // that callers always see the same success envelope, whatever the shape of the data
            // inside it.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get the Full View CatTestCheckList by its private identifier
        /// </summary>
        /// <param name="id">Private Identifier to search for</param>
        /// <returns>Object with the Full View CatTestCheckList are being search for</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTestCheckListDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full view comes from its own service call rather than from the plain record, so
            // the three shapes for one number are separate reads and need not agree if the data
            // changes between calls.
            var catTestCheckList = await _testCheckListService.GetFullById(id);
            // The target type must match the type declared for the 200 response above, or the
            // Swagger description will promise a shape that differs from the body actually sent.
            var data = _mapper.Map<ViewCatTestCheckListDTO>(catTestCheckList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get the Base View CatTestCheckList by its private identifier
        /// </summary>
        /// <param name="id">Private Identifier to search for</param>
        /// <returns>Object with the Base View CatTestCheckList are being search for</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTestCheckListBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as the full view, but it reads the base view and maps it to
            // ViewCatTestCheckListBaseDTO.
            var catTestCheckList = await _testCheckListService.GetBaseById(id);
            var data = _mapper.Map<ViewCatTestCheckListBaseDTO>(catTestCheckList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a list of CatTestCheckList by its private identifier list
        /// </summary>
        /// <param name="ids">List of Identifiers to get</param>
        /// <returns>List of CatTestCheckList included</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTestCheckListDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The numbers are handed over as received, so an empty list, repeated numbers or
            // numbers with no entry are left to the service; this action adds no filtering or
            // de-duplication of its own.
            var catTestCheckList = await _testCheckListService.GetSetByIds(ids);
            // Mapping a whole list keeps one DTO per returned element in the same order, so the
            // response has as many items as the service returned, not as many as were requested.
            var data = _mapper.Map<List<CatTestCheckListDTO>>(catTestCheckList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a list of Full View CatTestCheckList by its private identifier list
        /// </summary>
        /// <param name="ids">List of Identifiers to get</param>
        /// <returns>List of Full View CatTestCheckList included</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Uses POST with a JSON array in the body, which lets a long batch of numbers be sent
            // without pushing it into the URL.
            var catTestCheckList = await _testCheckListService.GetFullSetByIds(ids);
            var data = _mapper.Map<List<ViewCatTestCheckListDTO>>(catTestCheckList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get a list of Base View CatTestCheckList by its private identifier list
        /// </summary>
        /// <param name="ids">List of Identifiers to get</param>
        /// <returns>List of Base View CatTestCheckList included</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same batch rule as the other set reads: the result may be shorter than the list sent
            // if some numbers have no entry in the service.
            var catTestCheckList = await _testCheckListService.GetBaseSetByIds(ids);
            var data = _mapper.Map<List<ViewCatTestCheckListBaseDTO>>(catTestCheckList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get CatTestCheckList by its code
        /// </summary>
        /// <param name="code">Code to search for</param>
        /// <returns>Object with the CatTestCheckList are being search for</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatTestCheckListDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route segment, so a code containing a slash cannot reach
            // this action as one value; any trimming or case handling is left to the service.
            var catTestCheckList = await _testCheckListService.GetByCode(code);
            var data = _mapper.Map<CatTestCheckListDTO>(catTestCheckList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get the Full View CatTestCheckList by its code
        /// </summary>
        /// <param name="code">Code to search for</param>
        /// <returns>Object with the Full View CatTestCheckList are being search for</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTestCheckListDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full view by code, mapped to the same DTO as the full view by number so both routes
            // return one shape.
            var catTestCheckList = await _testCheckListService.GetFullByCode(code);
            var data = _mapper.Map<ViewCatTestCheckListDTO>(catTestCheckList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get the Base View CatTestCheckList by its code
        /// </summary>
        /// <param name="code">Code to search for</param>
        /// <returns>Object with the Base View CatTestCheckList are being search for</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatTestCheckListBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base view by code, mapped to the same DTO as the base view by number.
            var catTestCheckList = await _testCheckListService.GetBaseByCode(code);
            var data = _mapper.Map<ViewCatTestCheckListBaseDTO>(catTestCheckList);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get all the CatTestCheckList
        /// </summary>
        /// <returns>List of CatTestCheckList</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatTestCheckListDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional; when the query string leaves it out it arrives as null and
            // the service alone decides whether that means no filter.
            var catTestCheckLists = await _testCheckListService.GetAll(cmmKeyword);
            // No 404 is declared for this route, so an empty result should come back as an empty
            // list inside the success envelope rather than as an error.
            var data = _mapper.Map<List<CatTestCheckListDTO>>(catTestCheckLists);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get all the CatTestCheckList
        /// </summary>
        /// <returns>List of Full View CatTestCheckList</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/full"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is passed through unchanged, so the full list filters by the same rule
            // the service applies to the plain list.
            var catTestCheckLists = await _testCheckListService.GetAllFull(cmmKeyword);
            var data = _mapper.Map<List<ViewCatTestCheckListDTO>>(catTestCheckLists);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Get all the CatTestCheckList
        /// </summary>
        /// <returns>List of Base CatTestCheckList</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/base"), Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatTestCheckListBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base list with the same optional keyword; the three "all" routes differ only in the
            // service call and the target DTO.
            var catTestCheckLists = await _testCheckListService.GetAllBase(cmmKeyword);
            var data = _mapper.Map<List<ViewCatTestCheckListBaseDTO>>(catTestCheckLists);
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
    }
}
