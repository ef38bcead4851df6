/*
 * Serves support item documents as read-only JSON endpoints, looked up by integer id, by a set of
 * ids, by code, or as a whole list filtered by an optional keyword. Each lookup comes in three
 * shapes (plain, full and base), and each shape has its own service method and DTO type. Every
 * action follows the same path: await one service method, map the result with AutoMapper, wrap it
 * with ResponseHelper and return 200. The controller keeps no state between requests beyond the
 * three injected dependencies, and every action carries PrivateIdentifierFilter.
 */
using AutoMapper;
using FluentValidation;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Utility.Validators;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every route below is relative to this prefix, so GetById answers GET
    /// api/core/support-item-document/5. Literal segments such as "all" and "code" take precedence
    /// over the "{id}" parameter in attribute routing, so GET .../all reaches GetAll rather than
    /// GetById.
    /// </summary>
    [Route("api/core/support-item-document")]
    [ApiController]
    public class SupportItemDocumentController : ControllerBase
    {
        private readonly ILogger<SupportItemDocumentController> _logger;
        private readonly IMapper _mapper;
        private readonly ISupportItemDocumentService _supportItemDocumentService;

        /// <summary>
        /// The null checks make a null dependency fail at construction with an
        /// ArgumentNullException naming the parameter, rather than as a NullReferenceException
        /// inside an action later.
        /// </summary>
        public SupportItemDocumentController(ILogger<SupportItemDocumentController> logger, IMapper mapper, ISupportItemDocumentService supportItemDocumentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _supportItemDocumentService = supportItemDocumentService ?? throw new ArgumentNullException(nameof(supportItemDocumentService));
        }

        /// <summary>
        /// The ProducesResponseType attributes only describe responses for API metadata. The action
        /// returns ActionResult&lt;object&gt;, so they are the only place the 200 payload type is
        /// declared. A non-integer id such as "abc" cannot bind to int, and ApiController then
        /// answers 400 before the body runs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSupportItemDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Each single-item lookup in this controller passes false as the second argument,
            // while the set and list lookups take no such flag. This body has no branch for a
            // missing item: whatever the service returns is mapped and sent with 200.
            var obj = await _supportItemDocumentService.GetById(id, false);
            var dto = _mapper.Map<DocSupportItemDocumentDTO>(obj);
            // The DTO is wrapped by ResponseHelper rather than returned bare, so clients receive
            // the envelope type declared for 200 above.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocSupportItemDocumentDTO>(dto));
        }

        /// <summary>
        /// Same flow as GetById, but the GetFullById result is mapped to
        /// ViewDocSupportItemDocumentDTO; the "/full" suffix is what selects this shape.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSupportItemDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var obj = await _supportItemDocumentService.GetFullById(id, false);
            var dto = _mapper.Map<ViewDocSupportItemDocumentDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocSupportItemDocumentDTO>(dto));
        }

        /// <summary>
        /// The "/base" variant pairs GetBaseById with ViewDocSupportItemDocumentBaseDTO. The three
        /// id routes differ only in service method and target type, so a change to the shared flow
        /// has to be repeated in each.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSupportItemDocumentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var obj = await _supportItemDocumentService.GetBaseById(id, false);
            var dto = _mapper.Map<ViewDocSupportItemDocumentBaseDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocSupportItemDocumentBaseDTO>(dto));
        }

        /// <summary>
        /// Uses POST so the ids travel as a JSON array in the body, for example [3, 7, 12], instead
        /// of in the URL.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSupportItemDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            var obj = await _supportItemDocumentService.GetSetByIds(ids);
            // AutoMapper maps the list element by element, so the response array follows the order
            // the service returns rather than the order of the requested ids.
            var dto = _mapper.Map<List<DocSupportItemDocumentDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocSupportItemDocumentDTO>>(dto));
        }

        /// <summary>
        /// Takes the same body-borne id array as GetSetByIds, but returns the full view shape
        /// through GetFullSetByIds.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSupportItemDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            var obj = await _supportItemDocumentService.GetFullSetByIds(ids);
            var dto = _mapper.Map<List<ViewDocSupportItemDocumentDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocSupportItemDocumentDTO>>(dto));
        }

        /// <summary>
        /// Base-shape counterpart of the id-set lookups, mapping GetBaseSetByIds results to a List
        /// of ViewDocSupportItemDocumentBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSupportItemDocumentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            var obj = await _supportItemDocumentService.GetBaseSetByIds(ids);
            var dto = _mapper.Map<List<ViewDocSupportItemDocumentBaseDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocSupportItemDocumentBaseDTO>>(dto));
        }
        /// <summary>
        /// The code is bound from a route segment as a string, so GET .../code/X1 passes "X1". The
        /// full and base variants add "/full" or "/base" after it.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocSupportItemDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // Like the id lookups, this passes false as the second argument and maps the single
            // result to DocSupportItemDocumentDTO.
            var obj = await _supportItemDocumentService.GetByCode(code, false);
            var dto = _mapper.Map<DocSupportItemDocumentDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocSupportItemDocumentDTO>(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSupportItemDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var obj = await _supportItemDocumentService.GetFullByCode(code, false);
            var dto = _mapper.Map<ViewDocSupportItemDocumentDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocSupportItemDocumentDTO>(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocSupportItemDocumentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var obj = await _supportItemDocumentService.GetBaseByCode(code, false);
            var dto = _mapper.Map<ViewDocSupportItemDocumentBaseDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocSupportItemDocumentBaseDTO>(dto));
        }


        /// <summary>
        /// Unlike the lookups above, the list endpoints declare no 404. An absent cmmKeyword query
        /// parameter binds as null, so GET .../all calls GetAll(null), while GET
        /// .../all?cmmKeyword=abc passes "abc".
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocSupportItemDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            var obj = await _supportItemDocumentService.GetAll(cmmKeyword);
            var dto = _mapper.Map<List<DocSupportItemDocumentDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocSupportItemDocumentDTO>>(dto));
        }

        /// <summary>
        /// Full-shape counterpart of GetAll, forwarding the same optional cmmKeyword to GetAllFull.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSupportItemDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var obj = await _supportItemDocumentService.GetAllFull(cmmKeyword);
            var dto = _mapper.Map<List<ViewDocSupportItemDocumentDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocSupportItemDocumentDTO>>(dto));
        }

        /// <summary>
        /// Base-shape counterpart of GetAll, forwarding cmmKeyword to GetAllBase and mapping to a
        /// List of ViewDocSupportItemDocumentBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocSupportItemDocumentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            var obj = await _supportItemDocumentService.GetAllBase(cmmKeyword);
            var dto = _mapper.Map<List<ViewDocSupportItemDocumentBaseDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocSupportItemDocumentBaseDTO>>(dto));
        }
    }
}
