/*
 * Read-only HTTP endpoints for priority documents are served under api/core/priority-document.
 * Every action follows the same path: it awaits one call on the injected priority document
 * service, maps the returned object or list to a DTO with AutoMapper, wraps the result with
 * ResponseHelper.SetSuccessResponseWithData and returns it as 200 OK. Three shapes are offered:
 * plain (DocPriorityDocumentDTO), full (ViewDocPriorityDocumentDTO) and base
 * (ViewDocPriorityDocumentBaseDTO). Each shape can be fetched by id, by a posted list of ids, by
 * code, or as the whole collection with an optional keyword. The class holds no mutable state
 * beyond its injected dependencies, and the actions build only the success response themselves.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Utility.ActionFilters;
using System.Net;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controller class to manage requests of type priorityDocument
    /// </summary>
    [Route("api/core/priority-document")]
    [ApiController]
    public class PriorityDocumentController : ControllerBase
    {
        private readonly ILogger<PriorityDocumentController> _logger;
        private readonly IMapper _mapper;
        /// <summary>
        /// Every action takes its data from this service; the controller never reads storage
        /// directly and only reshapes what the service returns.
        /// </summary>
        private readonly IPriorityDocumentService _priorityDocumentService;
        public PriorityDocumentController
            (
                ILogger<PriorityDocumentController> logger,
                IMapper mapper,
                IPriorityDocumentService priorityDocumentService

            )
        {
            // The null guards make the controller fail at construction when a dependency is not
            // supplied, rather than at the first request that uses it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _priorityDocumentService = priorityDocumentService ?? throw new ArgumentNullException(nameof(priorityDocumentService));
        }

        #region Get Actions

        /// <summary>
        /// Method to get target priority document with all request information
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocPriorityDocumentDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The second argument is the literal false here and in each of the other single-item
            // lookups by id or code, so no caller of these endpoints can change it.
            DocPriorityDocumentObject priorityDocument = await _priorityDocumentService.GetById(id, false);

            // Only the mapping profile for DocPriorityDocumentObject to DocPriorityDocumentDTO
            // decides which fields reach the client, so adding a field to the response means
            // changing that profile as well as the DTO.
            DocPriorityDocumentDTO priorityDocumentDTO = _mapper.Map<DocPriorityDocumentDTO>(priorityDocument);

            // The DTO is placed inside the shared success envelope named in the
            // ProducesResponseType attribute and sent with status 200. Since this action builds no
            // other status, the 404, 400 and 500 responses listed above are not created in this
            // method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }

        /// <summary>
        /// Method to get target priority document with all request information
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPriorityDocumentDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The {id}/full route selects the ViewDocPriorityDocumentObject shape for the same id
            // that GetById takes, so a client picks the detail level by path suffix alone.
            ViewDocPriorityDocumentObject priorityDocument = await _priorityDocumentService.GetFullById(id, false);

            ViewDocPriorityDocumentDTO priorityDocumentDTO = _mapper.Map<ViewDocPriorityDocumentDTO>(priorityDocument);

            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }

        /// <summary>
        /// Method to get target priority document with all base request information
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPriorityDocumentBaseDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The {id}/base route is the third detail level for one id, backed by its own service
            // method and its own DTO type.
            ViewDocPriorityDocumentBaseObject priorityDocument = await _priorityDocumentService.GetBaseById(id, false);

            ViewDocPriorityDocumentBaseDTO priorityDocumentDTO = _mapper.Map<ViewDocPriorityDocumentBaseDTO>(priorityDocument);

            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }

        /// <summary>
        /// Method to get the set of priority documents matching the given ids
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPriorityDocumentDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used so the ids can travel as a JSON array in the body, for example [3, 7,
            // 9]. The list is handed over unchanged: this action does no check for null, empty or
            // duplicate ids, and it does not sort them.
            List<DocPriorityDocumentObject> priorityDocument = await _priorityDocumentService.GetSetByIds(ids);

            // AutoMapper maps a list element by element, so the DTO list has the same count and
            // order as the list the service returned.
            List<DocPriorityDocumentDTO> priorityDocumentDTO = _mapper.Map<List<DocPriorityDocumentDTO>>(priorityDocument);

            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }

        /// <summary>
        /// Method to get the set of priority documents matching the given ids with full information
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPriorityDocumentDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The posted ids are read the same way as in GetSetByIds, but this call returns the
            // full view shape for each match.
            List<ViewDocPriorityDocumentObject> priorityDocument = await _priorityDocumentService.GetFullSetByIds(ids);

            List<ViewDocPriorityDocumentDTO> priorityDocumentDTO = _mapper.Map<List<ViewDocPriorityDocumentDTO>>(priorityDocument);

            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }

        /// <summary>
        /// Method to get the set of priority documents matching the given ids with base information
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPriorityDocumentBaseDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The fully qualified System.Collections.Generic.List is the same type as the List
            // used in the other set actions.
            System.Collections.Generic.List<ViewDocPriorityDocumentBaseObject> priorityDocument = await _priorityDocumentService.GetBaseSetByIds(ids);

            // The mapping needs a profile for ViewDocPriorityDocumentBaseObject to
            // ViewDocPriorityDocumentBaseDTO; the list mapping applies it to each element in
            // order.
            System.Collections.Generic.List<ViewDocPriorityDocumentBaseDTO> priorityDocumentDTO = _mapper.Map<System.Collections.Generic.List<ViewDocPriorityDocumentBaseDTO>>(priorityDocument);

            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }

        /// <summary>
        /// Method to get target priority document by code
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocPriorityDocumentDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the last route segment, so GET
            // api/core/priority-document/code/ABC passes "ABC". A request such as code/full could
            // also fit the {id}/full template, but ASP.NET Core routing ranks a literal segment
            // above a parameter, so the code/{code} template wins and "full" is read as the code.
            DocPriorityDocumentObject priorityDocument = await _priorityDocumentService.GetByCode(code, false);

            DocPriorityDocumentDTO priorityDocumentDTO = _mapper.Map<DocPriorityDocumentDTO>(priorityDocument);

            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }

        /// <summary>
        /// Method to get target priority document by code with full information
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPriorityDocumentDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The string code is passed through as received from the route, with no trimming or
            // case change here, together with the same fixed false flag used by the id lookups.
            ViewDocPriorityDocumentObject priorityDocument = await _priorityDocumentService.GetFullByCode(code, false);

            ViewDocPriorityDocumentDTO priorityDocumentDTO = _mapper.Map<ViewDocPriorityDocumentDTO>(priorityDocument);

            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }

        /// <summary>
        /// Method to get target priority document by code with base information
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocPriorityDocumentBaseDTO>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The base shape by code mirrors GetBaseById; only the lookup key differs.
            ViewDocPriorityDocumentBaseObject priorityDocument = await _priorityDocumentService.GetBaseByCode(code, false);

            ViewDocPriorityDocumentBaseDTO priorityDocumentDTO = _mapper.Map<ViewDocPriorityDocumentBaseDTO>(priorityDocument);

            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }

        /// <summary>
        /// Method to get all priority documents with each other request information
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocPriorityDocumentDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // GET .../all reaches this action rather than GetById because the literal segment
            // "all" ranks above the {id} parameter. cmmKeyword is bound from the query string, for
            // example ?cmmKeyword=abc; when it is absent it stays null and is passed to the
            // service as null.
            System.Collections.Generic.List<DocPriorityDocumentObject> priorityDocument = await _priorityDocumentService.GetAll(cmmKeyword);

            // An empty list from the service maps to an empty DTO list, which is still returned
            // with 200 inside the success envelope.
            System.Collections.Generic.List<DocPriorityDocumentDTO> priorityDocumentDTO = _mapper.Map<System.Collections.Generic.List<DocPriorityDocumentDTO>>(priorityDocument);

            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }

        /// <summary>
        /// Method to get all priority documents with each other request information
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPriorityDocumentDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // all/full follows the same routing precedence over {id}/full, because "all" is a
            // literal segment. The optional keyword is forwarded exactly as in GetAll.
            System.Collections.Generic.List<ViewDocPriorityDocumentObject> priorityDocument = await _priorityDocumentService.GetAllFull(cmmKeyword);

            System.Collections.Generic.List<ViewDocPriorityDocumentDTO> priorityDocumentDTO = _mapper.Map<System.Collections.Generic.List<ViewDocPriorityDocumentDTO>>(priorityDocument);

            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }

        /// <summary>
        /// Method to get all priority documents with each other request base information
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [PrivateIdentifierFilter]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocPriorityDocumentBaseDTO>>), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)HttpStatusCode.InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The base collection uses the same keyword handling and response envelope as the
            // other two collection actions; only the service method and DTO type differ.
            System.Collections.Generic.List<ViewDocPriorityDocumentBaseObject> priorityDocument = await _priorityDocumentService.GetAllBase(cmmKeyword);

            System.Collections.Generic.List<ViewDocPriorityDocumentBaseDTO> priorityDocumentDTO = _mapper.Map<System.Collections.Generic.List<ViewDocPriorityDocumentBaseDTO>>(priorityDocument);

            return Ok(ResponseHelper.SetSuccessResponseWithData(priorityDocumentDTO));
        }
        #endregion
    }
}
