using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;
using Microsoft.AspNetCore.Mvc
    ;

using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Controllers;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Every action carries IdentifierFilter and returns through ResponseHelper, so a new action
    /// should do the same to keep the same response shape.
    /// </summary>
    [Route("api/database/brand")]
    [ApiController]
    public class BrandController : ControllerBase
    {
        private readonly ILogger<BrandController> _logger;
        private readonly BrandService _brandService;

        /// <summary>
        /// BrandService is injected as the concrete class, so the container must register
        /// BrandService itself and not just an interface.
        /// </summary>
        public BrandController(ILogger<BrandController> logger, BrandService brandService)
        {
            // Failing in the constructor makes a missing registration show up when the controller
            // is built, not later as a null reference inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _brandService = brandService ?? throw new ArgumentNullException(nameof(brandService));
        }

        // GET Methods

        /// <summary>
        /// Get the info of a specific brand (Brief info)
        /// </summary>
        ///<param name="id"></param>
        /// <returns></returns>
        /// <response code="200">The brand was successfully obtained</response>
        /// <response code="404">Not Found - Error with the information retrieved from the database</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatBrandObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // Nothing in this controller catches exceptions. A failure in the service, such as a
            // brand that is not found, leaves the action uncaught, so the 404, 400 and 500 bodies
            // listed above must come from somewhere outside this class.
            var result = await _brandService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get the info of a specific brand (Full info)
        /// </summary>
        ///<param name="id"></param>
        /// <returns></returns>
        /// <response code="200">The brand was successfully obtained</response>
        /// <response code="404">Not Found - Error with the information retrieved from the database</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatBrandObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // This follows the same pattern as GetById and differs only in the service call and
            // the detail level of the returned object. Keep the three detail levels in step when
            // changing one.
            var result = await _brandService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get the info of a specific brand (Base info)
        /// </summary>
        ///<param name="id"></param>
        /// <returns></returns>
        /// <response code="200">The brand was successfully obtained</response>
        /// <response code="404">Not Found - Error with the information retrieved from the database</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatBrandBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // The "{id}" routes have no int constraint. A non-numeric segment fails model binding,
            // which under [ApiController] gives an automatic 400 by default before this line runs.
            var result = await _brandService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get list of brands (Brief info)
        /// </summary>
        ///<param name="ids"></param>
        /// <returns></returns>
        /// <response code="200">The list of brands was successfully obtained</response>
        /// <response code="404">Not Found - Error with the information retrieved from the database</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatBrandObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // This uses POST so the id list can travel in the body. An absent or malformed body
            // fails binding before the service is called, while an empty list reaches the service
            // as is.
            var result = await _brandService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get list of brands (Full info)
        /// </summary>
        ///<param name="ids"></param>
        /// <returns></returns>
        /// <response code="200">The list of brands was successfully obtained</response>
        /// <response code="404">Not Found - Error with the information retrieved from the database</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatBrandObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The id list reaches the service untouched, so duplicates and ordering are whatever
            // the service does with them.
            var result = await _brandService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get list of brands (Base info)
        /// </summary>
        ///<param name="ids"></param>
        /// <returns></returns>
        /// <response code="200">The list of brands was successfully obtained</response>
        /// <response code="404">Not Found - Error with the information retrieved from the database</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatBrandBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The route "get-set/base" is a literal path and does not collide with "{id}/base",
            // because "get-set" is a distinct first segment.
            var result = await _brandService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        

        /// <summary>
        /// Get the info of a specific brand (Brief info)
        /// </summary>
        ///<param name="code"></param>
        /// <returns></returns>
        /// <response code="200">The brand was successfully obtained</response>
        /// <response code="404">Not Found - Error with the information retrieved from the database</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CatBrandObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetByCode(string code)
        {
            // "code/{code}" has two segments, so it never matches the single-segment "{id}" route.
            // The code string is passed to the service as bound, with no trimming or case change
            // here.
            var result = await _brandService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get the info of a specific brand (Full info)
        /// </summary>
        ///<param name="code"></param>
        /// <returns></returns>
        /// <response code="200">The brand was successfully obtained</response>
        /// <response code="404">Not Found - Error with the information retrieved from the database</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatBrandObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullByCode(string code)
        {
            // This is the same as GetByCode, but it asks the service for the full detail level.
            var result = await _brandService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get the info of a specific brand (Base info)
        /// </summary>
        ///<param name="code"></param>
        /// <returns></returns>
        /// <response code="200">The brand was successfully obtained</response>
        /// <response code="404">Not Found - Error with the information retrieved from the database</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatBrandBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
        {
            // This is the same as GetByCode, but it asks the service for the base detail level.
            var result = await _brandService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a list of brands (Brief info)
        /// </summary>
        /// <returns></returns>
        /// <response code="200">The list of brands was successfully obtained</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CatBrandObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // "all" is a literal segment, and ASP.NET Core routing ranks literals above
            // parameters, so GET .../brand/all reaches this action and not GetById. Each query
            // value is null when absent and is passed on unchanged for the service to interpret.
            var result = await _brandService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a list of brands (Full info)
        /// </summary>
        /// <returns></returns>
        /// <response code="200">The list of brands was successfully obtained</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatBrandObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters as GetAll. Null means the caller did not supply
            // that filter.
            var result = await _brandService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        /// <summary>
        /// Get a list of brands (Base info)
        /// </summary>
        /// <returns></returns>
        /// <response code="200">The list of brands was successfully obtained</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatBrandBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters as GetAll and returns base detail.
            var result = await _brandService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(result));
        }

        // POST, PUT and PATCH Methods

        /// <summary>
        /// Insert a brand
        /// </summary>
        /// <returns></returns>
        /// <response code="201">Brand was inserted successfully</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CatBrandObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> Insert([FromBody] CatBrandObject brand)
        {
            // The response is 201 with the inserted object in the body. The cast of
            // StatusCodeEnum.Created must equal 201 to match the declared response type.
            var result = await _brandService.Insert(brand);
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Bulk insert list of brands
        /// </summary>
        /// <returns></returns>
        /// <response code="201">Brands were inserted successfully</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CatBrandObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<CatBrandObject> brands)
        {
            // The whole list is handed to the service in one call. Whether a single bad item
            // rejects the batch is decided there, not here.
            var result = await _brandService.BulkInsert(brands);
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Update a brand
        /// </summary>
        /// <returns></returns>
        /// <response code="204">Brand was updated successfully</response>
        /// <response code="404">Not Found - Brand not found</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> Update([FromBody] CatBrandObject brand)
        {
            // This returns 204 with no body, so callers get no updated object back and must
            // re-read the brand if they need it.
            await _brandService.Update(brand);
            return NoContent();
        }

        /// <summary>
        /// Bulk update list of brands
        /// </summary>
        /// <returns></returns>
        /// <response code="204">Brands were updated successfully</response>
        /// <response code="404">Not Found - Brand not found</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<CatBrandObject> brands)
        {
            // Like Update, this sends no body on success, and any failure surfaces only as an
            // exception from the service.
            await _brandService.BulkUpdate(brands);
            return NoContent();
        }

        /// <summary>
        /// Change active value of a brand
        /// </summary>
        /// <returns></returns>
        /// <response code="200">Active value was set successfully</response>
        /// <response code="404">Not Found - Brand not found</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
        {
            // The route values "true" and "false" bind to isActive, and anything else fails
            // binding before this call. Success returns 200 with a body, unlike the 204 from the
            // update actions.
            await _brandService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Change active value of a brand
        /// </summary>
        /// <returns></returns>
        /// <response code="200">Active value was set successfully</response>
        /// <response code="404">Not Found - Brand not found</response>
        /// <response code="400">Bad Request - Error in the request parameters</response>
        /// <response code="500">Server Error - An unexpected error occurred on the server</response>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> SetActiveByCode(string code, bool isActive)
        {
            // This is the code-based twin of SetActiveById. "code/{code}/active/{isActive}" has
            // four segments, so it cannot be confused with "{id}/active/{isActive}".
            await _brandService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
