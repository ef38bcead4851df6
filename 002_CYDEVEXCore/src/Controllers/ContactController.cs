/*
 * Read-only HTTP endpoints for contacts. Each action awaits exactly one IContactService call, maps
 * the result with AutoMapper into one of three DTO shapes, and wraps it with
 * ResponseHelper.SetSuccessResponseWithData inside a 200 OK. Contacts can be looked up by a single
 * id, by a list of ids sent in a POST body, by a code string, or as a whole list with an optional
 * keyword. The controller keeps no state between requests beyond its injected dependencies. The
 * action bodies return only Ok, so any 400, 404 or 500 listed in ProducesResponseType comes from
 * filters, model binding or exceptions raised outside these bodies.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// [ApiController] turns model-binding failures into an automatic 400 before an action runs.
    /// For example, GET api/core/contact/abc cannot bind "abc" to int id, so GetById is never
    /// entered.
    /// </summary>
    [Route("api/core/contact")]
    [ApiController]
    public class ContactController : ControllerBase
    {
        #region Fields

        private readonly ILogger<ContactController> _logger;
        /// <summary>
        /// AutoMapper needs a configured map from each service return type to TerContactDTO,
        /// ViewTerContactDTO and ViewTerContactBaseDTO, including the List&lt;&gt; forms. A missing
        /// map surfaces only at runtime, as an AutoMapper mapping exception when that endpoint is
        /// first called.
        /// </summary>
        private readonly IMapper _mapper;

        /// <summary>
        /// The only data source for every endpoint here. Existence checks, filtering and ordering
        /// are all left to its methods.
        /// </summary>
        private readonly IContactService _contactService;

        #endregion

        #region Constructors

        public ContactController(
            ILogger<ContactController> logger,
            IMapper mapper,
            IContactService contactService)
        {
            // Each dependency is checked as the controller is built, so a null from the container
            // fails at construction rather than partway through a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _contactService = contactService ?? throw new ArgumentNullException(nameof(contactService));
        }

        #endregion

        #region Endpoints

        /// <summary>
        /// GetById
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerContactDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the route segment and is passed on without range checks, so 0 or a
            // negative value goes to the service as-is. The result is not null-checked here.
            var contact = await _contactService.GetById(id);
            // The plain TerContactDTO shape. The "/full" and "/base" routes below follow the same
            // steps but call different service methods and map to different DTO types.
            var contactDTO = _mapper.Map<TerContactDTO>(contact);

            // The envelope built here is the type the 200 ProducesResponseType above documents for
            // this action. If the DTO type changes, that attribute has to change with it or the
            // API description goes stale.
            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }

        /// <summary>
        /// Gets full terContactById
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Pairs with ViewTerContactDTO on the next line. The route suffix, the service method
            // and the DTO type must stay matched, or mapping may fail or drop fields.
            var contact = await _contactService.GetFullById(id);
            var contactDTO = _mapper.Map<ViewTerContactDTO>(contact);

            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }

        /// <summary>
        /// Gets base terContactById
        /// </summary>
        /// <param name="id">id</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var contact = await _contactService.GetBaseById(id);
            // Same flow as GetFullById, but with the base service call and ViewTerContactBaseDTO.
            var contactDTO = _mapper.Map<ViewTerContactBaseDTO>(contact);

            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }

        /// <summary>
        /// Gets set of TerContact by set of ids
        /// </summary>
        /// <param name="ids">List of ids</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerContactDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the id list can travel as a JSON body such as [3, 7, 7]. The list
            // reaches the service exactly as sent, duplicates and an empty list included. Whether
            // missing ids are skipped or raise an error, and in what order results come back, is
            // decided there. A malformed JSON body fails binding and becomes a 400 before this
            // line.
            var contact = await _contactService.GetSetByIds(ids);
            // Mapping a collection to List<TerContactDTO> maps each element with the single-item
            // map, so the result holds one DTO per item the service returned, not per id
            // requested.
            var contactDTO = _mapper.Map<List<TerContactDTO>>(contact);

            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }

        /// <summary>
        /// Gets set of Full TerContact by set of ids
        /// </summary>
        /// <param name="ids">List of ids</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var contact = await _contactService.GetFullSetByIds(ids);
            // Element-wise mapping to the full view shape, relying on the same map GetFullById
            // uses.
            var contactDTO = _mapper.Map<List<ViewTerContactDTO>>(contact);

            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }

        /// <summary>
        /// Gets set of Base TerContact by set of ids
        /// </summary>
        /// <param name="ids">List of ids</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var contact = await _contactService.GetBaseSetByIds(ids);
            // Element-wise mapping to the base view shape, relying on the same map GetBaseById
            // uses.
            var contactDTO = _mapper.Map<List<ViewTerContactBaseDTO>>(contact);

            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }


        /// <summary>
        /// GetByCode
        /// </summary>
        /// <param name="code">code</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerContactDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is bound from one path segment only. So GET api/core/contact/code/ABC/full
            // reaches GetFullByCode with code "ABC", not GetByCode with "ABC/full". Because of the
            // literal "code" prefix, these routes never collide with the numeric "{id}" routes.
            var contact = await _contactService.GetByCode(code);
            var contactDTO = _mapper.Map<TerContactDTO>(contact);

            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }

        /// <summary>
        /// Gets full terContactByCode
        /// </summary>
        /// <param name="code">code</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-view lookup by code, mapped with the same ViewTerContactDTO map as GetFullById.
            var contact = await _contactService.GetFullByCode(code);
            var contactDTO = _mapper.Map<ViewTerContactDTO>(contact);

            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }

        /// <summary>
        /// Gets base terContactByCode
        /// </summary>
        /// <param name="code">code</param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base-view lookup by code, mapped with the same ViewTerContactBaseDTO map as
            // GetBaseById.
            var contact = await _contactService.GetBaseByCode(code);
            var contactDTO = _mapper.Map<ViewTerContactBaseDTO>(contact);

            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }

        /// <summary>
        /// Gets all terContact
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword</param> 
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerContactDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null
        )
        {
            // The literal "all" segment takes precedence over the "{id}" parameter route, so GET
            // api/core/contact/all reaches this action rather than failing to bind in GetById. The
            // keyword is optional: "all?cmmKeyword=x" passes "x", and omitting it passes null. How
            // null or an empty string filters the list is up to the service.
            var contact = await _contactService.GetAll(cmmKeyword);
            // An empty service result maps to an empty list, which is still returned with 200. No
            // 404 is declared for the listing routes.
            var contactDTO = _mapper.Map<List<TerContactDTO>>(contact);

            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }

        /// <summary>
        /// Gets all full TerContact
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword</param> 
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null
        )
        {
            // Same keyword handling as GetAll, but returning the full view shape for every
            // contact.
            var contact = await _contactService.GetAllFull(cmmKeyword);
            var contactDTO = _mapper.Map<List<ViewTerContactDTO>>(contact);

            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }

        /// <summary>
        /// Gets all base TerContact
        /// </summary>
        /// <param name="cmmKeyword">cmmKeyword</param> 
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null
        )
        {
            // Same keyword handling as GetAll, but returning the base view shape for every
            // contact.
            var contact = await _contactService.GetAllBase(cmmKeyword);
            var contactDTO = _mapper.Map<List<ViewTerContactBaseDTO>>(contact);

            // Wrapped like every other action, so clients always parse the same success envelope
            // whichever of the three DTO shapes is inside.
            return Ok(ResponseHelper.SetSuccessResponseWithData(contactDTO));
        }

        #endregion
    }
}
