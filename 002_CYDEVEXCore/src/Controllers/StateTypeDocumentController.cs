/*
 * Exposes read-only HTTP endpoints for state type documents under api/core/state-type-document.
 * Every action follows the same path: it awaits one IStateTypeDocumentService query, converts the
 * result with AutoMapper into one of three DTO shapes, wraps it with
 * ResponseHelper.SetSuccessResponseWithData and returns it with status 200. The three shapes are
 * DocStateTypeDocumentDTO by default, ViewDocStateTypeDocumentDTO on the full routes and
 * ViewDocStateTypeDocumentBaseDTO on the base routes. Lookups go by single id, by a list of ids
 * sent in the request body, by code, as a whole listing with an optional keyword, or by subtype
 * relations. The controller keeps no state beyond its injected dependencies, so its calls need no
 * particular order.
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
    /// Literal segments such as all and code outrank the {id} parameter in attribute routing, so
    /// GET all reaches GetAll and not GetById, even though {id} has no int constraint.
    /// ApiController makes binding failures, such as a non-numeric id or a malformed JSON body,
    /// answer 400 automatically before any action runs.
    /// </summary>
    [Route("api/core/state-type-document")]
    [ApiController]
    public class StateTypeDocumentController : ControllerBase
    {
        #region Private members

        private readonly ILogger<StateTypeDocumentController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// Every action makes exactly one query call on this service.
        /// </summary>
        private readonly IStateTypeDocumentService _stateTypeDocumentService;

        #endregion


        #region Constructor

        /// <summary>
        /// The null checks make a null dependency fail when the controller is built, not later as a
        /// NullReferenceException inside an action.
        /// </summary>
        public StateTypeDocumentController(
            ILogger<StateTypeDocumentController> logger,
            IMapper mapper,
            IStateTypeDocumentService stateTypeDocumentService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _stateTypeDocumentService = stateTypeDocumentService ?? throw new ArgumentNullException(nameof(stateTypeDocumentService));
        }

        #endregion

        #region GETS

        /// <summary>
        /// Returns one state type document by numeric id in the plain DTO shape. Like every action
        /// here, its own code only returns Ok; the 404, 400 and 500 ProducesResponseType entries
        /// are metadata for API documentation, not statuses this method produces.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocStateTypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The local named mapper holds the mapped DTO, not the IMapper. The service call is
            // awaited first, so Map receives the finished result rather than a task.
            var mapper = _mapper.Map<DocStateTypeDocumentDTO>(await _stateTypeDocumentService.GetById(id));
            // SetSuccessResponseWithData wraps the DTO in the success envelope that the 200
            // response type above declares.
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocStateTypeDocumentDTO>(mapper));
        }

        /// <summary>
        /// Same id lookup through GetFullById, mapped to the full view DTO; the /full suffix is the
        /// only route difference.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Only the target type differs from GetById; AutoMapper needs a map configured from
            // the service result to ViewDocStateTypeDocumentDTO, or Map throws at runtime.
            var mapper = _mapper.Map<ViewDocStateTypeDocumentDTO>(await _stateTypeDocumentService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocStateTypeDocumentDTO>(mapper));
        }
        /// <summary>
        /// Base-shape variant of the id lookup, using GetBaseById and
        /// ViewDocStateTypeDocumentBaseDTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var mapper = _mapper.Map<ViewDocStateTypeDocumentBaseDTO>(await _stateTypeDocumentService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocStateTypeDocumentBaseDTO>(mapper));
        }
        /// <summary>
        /// Batch lookup. POST carries the ids as a JSON array in the body, for example [3, 7], and
        /// the answer is a list of plain DTOs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody]List<int> ids)
        {
            // The whole collection is mapped in one call, element by element, in the order the
            // service returns it.
            var mapper = _mapper.Map<List<DocStateTypeDocumentDTO>>(await _stateTypeDocumentService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocStateTypeDocumentDTO>>(mapper));
        }

        /// <summary>
        /// Batch lookup that returns the full view shape for the ids in the body.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody]List<int> ids)
        {
            var mapper = _mapper.Map<List<ViewDocStateTypeDocumentDTO>>(await _stateTypeDocumentService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocStateTypeDocumentDTO>>(mapper));
        }
        /// <summary>
        /// Batch lookup that returns the base view shape for the ids in the body.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody]List<int> ids)
        {
            var mapper = _mapper.Map<List<ViewDocStateTypeDocumentBaseDTO>>(await _stateTypeDocumentService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocStateTypeDocumentBaseDTO>>(mapper));
        }

        /// <summary>
        /// Lookup by a code taken from the path. The string goes to GetByCode as given, so any
        /// matching or case rules are decided there.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocStateTypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            var mapper = _mapper.Map<DocStateTypeDocumentDTO>(await _stateTypeDocumentService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<DocStateTypeDocumentDTO>(mapper));
        }

        /// <summary>
        /// Code lookup mapped to the full view DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            var mapper = _mapper.Map<ViewDocStateTypeDocumentDTO>(await _stateTypeDocumentService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocStateTypeDocumentDTO>(mapper));
        }
        /// <summary>
        /// Code lookup mapped to the base view DTO.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocStateTypeDocumentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            var mapper = _mapper.Map<ViewDocStateTypeDocumentBaseDTO>(await _stateTypeDocumentService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewDocStateTypeDocumentBaseDTO>(mapper));
        }
        /// <summary>
        /// Lists state type documents in the plain shape. cmmKeyword comes from the query string,
        /// for example ?cmmKeyword=abc, and is null when omitted; it is forwarded unchanged to the
        /// service. Unlike the single lookups, the listing routes declare no 404 response.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A null keyword is passed straight through; this action applies no filtering of its
            // own.
            var mapper = _mapper.Map<List<DocStateTypeDocumentDTO>>(await _stateTypeDocumentService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocStateTypeDocumentDTO>>(mapper));
        }
        /// <summary>
        /// Listing in the full view shape, with the same optional keyword forwarded to GetAllFull.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            var mapper = _mapper.Map<List<ViewDocStateTypeDocumentDTO>>(await _stateTypeDocumentService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocStateTypeDocumentDTO>>(mapper));
        }
        /// <summary>
        /// Listing in the base view shape, with the same optional keyword forwarded to GetAllBase.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocStateTypeDocumentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            var mapper = _mapper.Map<List<ViewDocStateTypeDocumentBaseDTO>>(await _stateTypeDocumentService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewDocStateTypeDocumentBaseDTO>>(mapper));
        }
        /// <summary>
        /// Takes two ids from the path, each bound by name to the matching int parameter, and
        /// returns the matching states as plain DTOs. The action name differs from the service
        /// method it calls, GetBySubtypeAndStateSource.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("subtype/{idSubtypeDocumentSource}/state/{idStateTypeDocumentSource}/source")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetStatesBySubtypeAndStateSource(int idSubtypeDocumentSource, int idStateTypeDocumentSource)
        {
            // Arguments follow the route order, subtype id first and then state id. Swapping them
            // would still compile, since both are int, but it would query the wrong pair.
            var mapper = _mapper.Map<List<DocStateTypeDocumentDTO>>(await _stateTypeDocumentService.GetBySubtypeAndStateSource(idSubtypeDocumentSource, idStateTypeDocumentSource));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocStateTypeDocumentDTO>>(mapper));
        }

        /// <summary>
        /// Returns the states linked to one subtype document id as a list of plain DTOs.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet, Route("subtype-document/{idSubtypeDocument}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocStateTypeDocumentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetStatesByIdSubtypeDocument(int idSubtypeDocument)
        {
            var mapper = _mapper.Map<List<DocStateTypeDocumentDTO>>(await _stateTypeDocumentService.GetStatesByIdSubtypeDocument(idSubtypeDocument));
            // The action answers 200 whatever the list holds, including when it is empty.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<DocStateTypeDocumentDTO>>(mapper));
        }

        #endregion
    }
}
