using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using System.Net.Mime;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Document Contract Controller
    /// Manages all Document Contract-related actions
    /// </summary>
    [Route("api/core/document-contract")]
    [ApiController]
    public class DocumentContractController : ControllerBase
    {
        #region Attributes

        /// <summary>
        /// Logger Object
        /// </summary>
        private readonly ILogger<DocumentContractController> _logger;

        /// <summary>
        /// mapper Object
        /// </summary>
        private readonly IMapper _mapper;

        /// <summary>
        /// Documentent Contract Service
        /// </summary>
        private readonly IDocumentContractService _documentContractService;

        #endregion Attributes

        #region Constructors

        /// <summary>
        /// Default Controller
        /// Manages all Document Contract-related actions
        /// </summary>
        /// <param name="logger">Logger Object</param>
        /// <param name="mapper">mapper Object</param>
        /// <param name="documentContractService">Document Contract Service</param>
        public DocumentContractController(ILogger<DocumentContractController> logger, IMapper mapper, IDocumentContractService documentContractService)
        {
            // The three guards make construction fail immediately when the container cannot supply
            // a dependency. Without them the failure would surface later as a null reference
            // inside the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Every action maps its result, so construction fails without a mapper.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // The service is required for every action, so construction fails without it.
            _documentContractService = documentContractService ?? throw new ArgumentNullException(nameof(documentContractService));
        }

        #endregion Constructors

        #region Methods - GET

        /// <summary>
        /// Get a full document contract view data by its ID
        /// </summary>
        /// <param name="id">View Document Document Contract ID</param>
        /// <returns>View Document DocumentContract Full DTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentContractFullDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // This endpoint has no explicit not-found branch. Whatever the service does with an
            // unknown id decides the response, and a null result would still be mapped and wrapped
            // in a 200 success envelope.
            ViewDocDocumentContractFullObject viewDocDocumentContractObject = await _documentContractService.GetById(id);
            // Each form has its own pair: the full object maps to the full DTO, the plain object
            // to the plain DTO, and the base object to the base DTO. AutoMapper needs a configured
            // map for each pair. Swapping a type argument here compiles, but it throws at runtime
            // if no such map exists.
            ViewDocDocumentContractFullDTO viewDocDocumentContractDTO = _mapper.Map<ViewDocDocumentContractFullDTO>(viewDocDocumentContractObject);
            // Every action wraps its payload with the same helper, so all forms share one success
            // envelope. Returning the DTO directly would break the declared
            // BaseSuccessApiResponseWithData contract.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentContractDTO));
        }

        /// <summary>
        /// Get a full document contract view data by its ID with all details
        /// </summary>
        /// <param name="id">View Document Document Contract ID</param>
        /// <returns>View Document Document Contract Full DTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentContractDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // The second argument is always false on this route, so callers of this endpoint can
            // never request the other behaviour of GetFullById. Any change to that flag alters
            // what every client of "{id}/full" receives, not only one request.
            ViewDocDocumentContractObject viewDocDocumentContractObject = await _documentContractService.GetFullById(id, false);
            // The DTO type must match the ProducesResponseType declared above. Swagger documents
            // that type, not the one actually returned.
            ViewDocDocumentContractDTO viewDocDocumentContractDTO = _mapper.Map<ViewDocDocumentContractDTO>(viewDocDocumentContractObject);
            // The action returns Ok only after the mapping has succeeded. A mapping exception
            // propagates rather than producing a partial body.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentContractDTO));
        }

        /// <summary>
        /// Get a base document contract view data by its ID
        /// </summary>
        /// <param name="id">View Document Document Contract ID</param>
        /// <returns>View Document DocumentContract Base DTO</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("{id}/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentContractBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // The base form calls a separate service method rather than trimming the full result.
            // Changes to what "base" contains belong in that service and in the base mapping.
            ViewDocDocumentContractBaseObject viewDocDocumentContractObject = await _documentContractService.GetBaseById(id);
            // The result is mapped before wrapping, so service objects are never serialized
            // directly to the client.
            ViewDocDocumentContractBaseDTO viewDocDocumentContractDTO = _mapper.Map<ViewDocDocumentContractBaseDTO>(viewDocDocumentContractObject);
            // The response wraps the base DTO in the same success envelope as the other forms.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentContractDTO));
        }

        /// <summary>
        /// Get a set of full view document contract by a list of their IDs
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns>View Document Document Contract Full DTO List</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractFullDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // The id list is passed to the service exactly as it was bound from the body.
            // Duplicates, an empty list or a null body are not filtered here, so the service
            // decides how many results come back and in what order.
            List<ViewDocDocumentContractFullObject> viewDocDocumentContractObject = await _documentContractService.GetSetByIds(ids);
            // Mapping a List to a List keeps one DTO per service object, in the same order. An
            // empty service result yields an empty list inside a success envelope, not a 404.
            List<ViewDocDocumentContractFullDTO> viewDocDocumentContractDTO = _mapper.Map<List<ViewDocDocumentContractFullDTO>>(viewDocDocumentContractObject);
            // The set routes use POST so the id list travels in the body rather than the query
            // string. Moving them to GET would change how the ids must be sent.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentContractDTO));
        }

        /// <summary>
        /// Get a set of full view document contract by a list of their IDs with all details
        /// </summary>
        /// <param name="ids">List of IDs</param>
        /// <returns>View Document Document Contract Full DTO List</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This route returns the same type family as "{id}/full". The single and set forms
            // should change together so clients see one shape.
            List<ViewDocDocumentContractObject> viewDocDocumentContractObject = await _documentContractService.GetFullSetByIds(ids);
            // The mapping runs over the whole list at once. A single element that fails to map
            // fails the entire response.
            List<ViewDocDocumentContractDTO> viewDocDocumentContractDTO = _mapper.Map<List<ViewDocDocumentContractDTO>>(viewDocDocumentContractObject);
            // The response wraps the mapped list in the shared success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentContractDTO));
        }

        /// <summary>
        /// Get a set of base view document contract by a list of their IDs
        /// </summary>
        /// <param name="ids">ids</param>
        /// <returns>View Document Document Contract Base DTO List</returns>
        [PrivateIdentifierFilter]
        [HttpPost, Route("get-set/id/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The base set returns one element per service result. Its count need not equal the
            // number of ids sent.
            List<ViewDocDocumentContractBaseObject> viewDocDocumentContractObject = await _documentContractService.GetBaseSetByIds(ids);
            // Order follows the service result, so sorting is decided there.
            List<ViewDocDocumentContractBaseDTO> viewDocDocumentContractDTO = _mapper.Map<List<ViewDocDocumentContractBaseDTO>>(viewDocDocumentContractObject);
            // The response wraps the base DTO list in the shared success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentContractDTO));
        }

        /// <summary>
        /// Get all Document Contract DTO
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for free text search across relevant fields</param>
        /// <returns>Document Contract DTO List</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractFullDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // A null or empty keyword is forwarded as is. Any "no filter" meaning depends on the
            // service, not on this controller.
            List<ViewDocDocumentContractFullObject> listOfViewDocDocumentContractDTO = await _documentContractService.GetAll(cmmKeyword);
            // Unlike the sibling actions, the result is mapped inline. The type argument must stay
            // ViewDocDocumentContractFullDTO to match the 200 response type declared for "all".
            // The local name says DTO, but the list holds service objects until this call maps
            // them.
            return Ok(ResponseHelper.SetSuccessResponseWithData(_mapper.Map<List<ViewDocDocumentContractFullDTO>>(listOfViewDocDocumentContractDTO)));
        }

        /// <summary>
        /// Get all full view document contract with optional keyword search
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for free text search across relevant fields</param>
        /// <returns>View Document Document Contract Full DTO List</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/full")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The keyword goes unchanged to the service for each of the three "all" forms. Search
            // behaviour is defined once there and must stay consistent across summary, standard
            // and detailed results.
            List<ViewDocDocumentContractObject> viewDocDocumentContractObject = await _documentContractService.GetAllFull(cmmKeyword);
            // The mapped list keeps the order the service returned.
            List<ViewDocDocumentContractDTO> viewDocDocumentContractDTO = _mapper.Map<List<ViewDocDocumentContractDTO>>(viewDocDocumentContractObject);
            // The response keeps the same envelope as the single-item routes, with the list as the
            // data payload.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentContractDTO));
        }

        /// <summary>
        /// Get all base view document contract with optional keyword search
        /// </summary>
        /// <param name="cmmKeyword">Optional keyword for free text search across relevant fields</param>
        /// <returns>View Document Document Contract Base DTO List</returns>
        [PrivateIdentifierFilter]
        [HttpGet, Route("all/base")]
        [Produces(MediaTypeNames.Application.Json)]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentContractBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The result is empty rather than an error when nothing matches. No 404 is declared
            // for the "all" routes.
            List<ViewDocDocumentContractBaseObject> viewDocDocumentContractObject = await _documentContractService.GetAllBase(cmmKeyword);
            // The base list is mapped with the same configuration as the single base lookup, so
            // both return the same element shape.
            List<ViewDocDocumentContractBaseDTO> viewDocDocumentContractDTO = _mapper.Map<List<ViewDocDocumentContractBaseDTO>>(viewDocDocumentContractObject);
            // The response wraps the base DTO list in the shared success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentContractDTO));
        }

        #endregion Methods - GET
    }
}
