/*
 * Serves read-only HTTP endpoints under api/core/document-attribute that return document attribute
 * records in three shapes: the plain record, a full view and a base view. Each action makes one
 * awaited call on the injected service, maps the result with AutoMapper into the matching DTO,
 * passes that DTO through ResponseHelper and returns it with a 200 status. Single lookups by id or
 * by code take their key from the route on GET requests. Sets of ids arrive as a JSON array in a
 * POST body, and the "all" routes take no input. The only state is the three dependencies set in
 * the constructor, so the actions can be called in any order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers {
    /// <summary>
    /// Every action route below is appended to this prefix. For example, GetFullById answers GET
    /// api/core/document-attribute/5/full with id = 5.
    /// </summary>
    [Route("api/core/document-attribute")]
    [ApiController]
    public class DocumentAttributeController : ControllerBase {
        /// <summary>
        /// Set once in the constructor. The actions in this controller don't read it.
        /// </summary>
        private readonly ILogger<DocumentAttributeController> _logger;
        /// <summary>
        /// Converts the service's results into the DTO types each endpoint declares. The mapping
        /// between each source type and DTO type comes from whatever AutoMapper configuration is
        /// registered for the application.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The single data source for every action. Each endpoint forwards its id, code or id list
        /// to the method with the matching name.
        /// </summary>
        private readonly IDocumentAttributeService _documentAttributeService;

        /// <summary>
        /// Dependency injection supplies all three arguments when ASP.NET Core builds the
        /// controller.
        /// </summary>
        public DocumentAttributeController(ILogger<DocumentAttributeController> logger, IMapper mapper, IDocumentAttributeService documentAttributeService) {
            // A missing registration fails here, when the controller is constructed, rather than
            // later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard as for the logger: a null mapper throws before any request is handled.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // Same guard for the service, so the actions can use all three fields without null
            // checks.
            _documentAttributeService = documentAttributeService ?? throw new ArgumentNullException(nameof(documentAttributeService));
        }


        #region Get requests

        /// <summary>
        /// <para>Returns a DocDocumentAttributeDTO corresponding to a specifed id.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Base :</u></b></para>
        /// <para> - Classes : DocDocumentAttribut</para>
        /// <para>________________________</para>
        /// <para><b><u>In Context :</u></b></para>
        /// <para> - Classes : DocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <param name="id">DocDocumentAttributeid.</param>
        /// <returns name="DocDocumentAttributeDTO">DocDocumentAttributeDTO model.</returns>

        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentAttributeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetById(int id) {
            // The route has no type constraint, so a segment like "abc" can't bind to the int id.
            // Under [ApiController] that invalid model state gets an automatic 400 before this
            // line runs. Literal routes such as "all" take precedence over "{id}", so GET .../all
            // reaches GetAll, not this action. The second argument is passed as false on every
            // single-item lookup in this controller.
            DocDocumentAttributeDTO docDocumentAttributeDTO = _mapper.Map<DocDocumentAttributeDTO>(await _documentAttributeService.GetById(id, false));
            // Whatever the helper builds is returned with status 200. The ProducesResponseType
            // attributes above only describe responses for API documentation and don't produce the
            // 404, 400 or 500 results themselves.
            return Ok(ResponseHelper.SetSuccessResponseWithData(docDocumentAttributeDTO));
        }

        /// <summary>
        /// <para>Returns ViewDocDocumentAttributeDTO corresponding to a specifed id.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Full :</u></b></para>
        /// <para> - Classes : ViewDocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <param name="id">ViewDocDocumentAttributeid.</param>
        /// <returns name="ViewDocDocumentAttributeDTO">ViewDocDocumentAttributeDTO model.</returns>

        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentAttributeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetFullById(int id) {
            // Same lookup pattern as GetById, but it calls the service's full variant and maps to
            // ViewDocDocumentAttributeDTO. "5/full" matches this route because the literal "full"
            // segment follows the parameter.
            ViewDocDocumentAttributeDTO viewDocDocumentAttributeDTO = _mapper.Map<ViewDocDocumentAttributeDTO>(await _documentAttributeService.GetFullById(id, false));
            // Wraps the full-view DTO the same way the entity DTO is wrapped, so clients see one
            // envelope shape across endpoints.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentAttributeDTO));
        }

        /// <summary>
        /// <para>Returns ViewDocDocumentAttributeBaseDTO corresponding to a specifed id.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Base :</u></b></para>
        /// <para> - Classes : ViewDocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <param name="id">ViewDocDocumentAttributeid.</param>
        /// <returns name="ViewDocDocumentAttributeBaseDTO">ViewDocDocumentAttributeBaseDTO model.</returns>

        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentAttributeBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetBaseById(int id) {
            // Base-view variant of the id lookup. It is declared with
            // ViewDocDocumentAttributeBaseDTO even though the local variable name omits "Base".
            ViewDocDocumentAttributeBaseDTO viewDocDocumentAttributeDTO = _mapper.Map<ViewDocDocumentAttributeBaseDTO>(await _documentAttributeService.GetBaseById(id, false));
            // Returns the base-view DTO inside the same success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentAttributeDTO));
        }

        /// <summary>
        /// <para>Returns a set of DocDocumentAttributeDTO corresponding to the specifed set of ids.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Base :</u></b></para>
        /// <para> - Classes : DocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <param name="ids">List of DocDocumentAttributeids.</param>
        /// <returns name="listDocDocumentAttributeDTO">List of docdocumentattributeDTO.</returns>

        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentAttributeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids) {
            // The id list comes from the JSON request body, for example [3, 7, 12], rather than
            // the URL, which is why this lookup uses POST. The list goes to the service unchanged:
            // no deduplication, ordering or empty-list check happens here. The service result is
            // mapped as a whole into a List of DocDocumentAttributeDTO.
            List<DocDocumentAttributeDTO> listdocdocumentattributeDTO = _mapper.Map<List<DocDocumentAttributeDTO>>(await _documentAttributeService.GetSetByIds(ids));
            // The whole list goes into a single success envelope, not one envelope per item.
            return Ok(ResponseHelper.SetSuccessResponseWithData(listdocdocumentattributeDTO));
        }

        /// <summary>
        /// <para>Returns a set of ViewDocDocumentAttributeDTO corresponding to the specifed set of ids.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Full :</u></b></para>
        /// <para> - Classes : ViewDocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <param name="ids">List of ViewDocDocumentAttributeids.</param>
        /// <returns name="listViewDocDocumentAttributeDTO">List of viewdocdocumentattributeDTO.</returns>

        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAttributeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids) {
            // Full-view counterpart of GetSetByIds. The body's id list goes unchanged to
            // GetFullSetByIds, and the result is mapped to a List of ViewDocDocumentAttributeDTO.
            List<ViewDocDocumentAttributeDTO> listviewdocdocumentattributeDTO = _mapper.Map<List<ViewDocDocumentAttributeDTO>>(await _documentAttributeService.GetFullSetByIds(ids));
            // Returns the full-view list in the shared success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(listviewdocdocumentattributeDTO));
        }

        /// <summary>
        /// <para>Returns a set of ViewDocDocumentAttributeBaseDTO corresponding to the specifed set of ids.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Base :</u></b></para>
        /// <para> - Classes : ViewDocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <param name="ids">List of ViewDocDocumentAttributeids.</param>
        /// <returns name="listViewDocDocumentAttributeDTO">List of viewdocdocumentattributeDTO.</returns>

        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAttributeBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids) {
            // Base-view counterpart of the set lookups. It posts to get-set/id/base, and the
            // result maps to a List of ViewDocDocumentAttributeBaseDTO.
            List<ViewDocDocumentAttributeBaseDTO> listviewdocdocumentattributeDTO = _mapper.Map<List<ViewDocDocumentAttributeBaseDTO>>(await _documentAttributeService.GetBaseSetByIds(ids));
            // Returns the base-view list in the shared success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(listviewdocdocumentattributeDTO));
        }

        /// <summary>
        /// <para>Returns a DocDocumentAttributeDTO corresponding to a specifed code.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Base :</u></b></para>
        /// <para> - Classes : DocDocumentAttribut</para>
        /// <para>________________________</para>
        /// <para><b><u>In Context :</u></b></para>
        /// <para> - Classes : DocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <param name="code">DocDocumentAttributecode.</param>
        /// <returns name="DocDocumentAttributeDTO">DocDocumentAttributeDTO model.</returns>

        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentAttributeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetByCode(string code) {
            // The "code" literal segment keeps this route apart from "{id}". Because literals
            // outrank parameters, GET .../code/full comes here with code = "full" rather than
            // reaching GetFullById. The code string is forwarded as bound from the route, with no
            // trimming or case change, and false is passed as the second argument, as in the id
            // lookups.
            DocDocumentAttributeDTO docDocumentAttributeDTO = _mapper.Map<DocDocumentAttributeDTO>(await _documentAttributeService.GetByCode(code, false));
            // Returns the mapped record inside the success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(docDocumentAttributeDTO));
        }

        /// <summary>
        /// <para>Returns ViewDocDocumentAttributeDTO corresponding to a specifed code.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Full :</u></b></para>
        /// <para> - Classes : ViewDocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <param name="code">ViewDocDocumentAttributecode.</param>
        /// <returns name="ViewDocDocumentAttributeDTO">ViewDocDocumentAttributeDTO model.</returns>

        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentAttributeDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetFullByCode(string code) {
            // Full-view lookup by code. It uses the same route pattern with a trailing "full"
            // segment and the same unchanged forwarding of the code string.
            ViewDocDocumentAttributeDTO viewDocDocumentAttributeDTO = _mapper.Map<ViewDocDocumentAttributeDTO>(await _documentAttributeService.GetFullByCode(code, false));
            // Wraps the full-view DTO in the success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentAttributeDTO));
        }

        /// <summary>
        /// <para>Returns ViewDocDocumentAttributeBaseDTO corresponding to a specifed code.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Base :</u></b></para>
        /// <para> - Classes : ViewDocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <param name="code">ViewDocDocumentAttributecode.</param>
        /// <returns name="ViewDocDocumentAttributeBaseDTO">ViewDocDocumentAttributeBaseDTO model.</returns>

        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentAttributeBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetBaseByCode(string code) {
            // Base-view lookup by code, mapped to ViewDocDocumentAttributeBaseDTO.
            ViewDocDocumentAttributeBaseDTO viewDocDocumentAttributeDTO = _mapper.Map<ViewDocDocumentAttributeBaseDTO>(await _documentAttributeService.GetBaseByCode(code, false));
            // Returns the base-view DTO in the success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewDocDocumentAttributeDTO));
        }

        /// <summary>
        /// <para>Returns the set of all DocDocumentAttributeDTO.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Base :</u></b></para>
        /// <para> - Classes : DocDocumentAttribut</para>
        /// <para>________________________</para>
        /// <para><b><u>In Context :</u></b></para>
        /// <para> - Classes : DocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <returns name="listDocDocumentAttributeDTO">List of DocDocumentAttributeDTO.</returns>

        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentAttributeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetAll() {
            // Takes no input, so no model binding can fail here, and no 404 is declared for this
            // route. The service's complete collection is mapped as a whole into a List of
            // DocDocumentAttributeDTO.
            List<DocDocumentAttributeDTO> listdocdocumentattributeDTO = _mapper.Map<List<DocDocumentAttributeDTO>>(await _documentAttributeService.GetAll());
            // Returns the full collection in one envelope. No paging or filtering is applied at
            // this layer.
            return Ok(ResponseHelper.SetSuccessResponseWithData(listdocdocumentattributeDTO));
        }

        /// <summary>
        /// <para>Returns the set of all ViewDocDocumentAttributeDTO.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Full :</u></b></para>
        /// <para> - Classes : ViewDocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <returns name="listViewDocDocumentAttributeDTO">List of ViewDocDocumentAttributeDTO.</returns>

        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAttributeDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetAllFull() {
            // The literal route "all/full" outranks "{id}/full", so this path never reaches
            // GetFullById. The service's full collection maps into a List of
            // ViewDocDocumentAttributeDTO.
            List<ViewDocDocumentAttributeDTO> listviewdocdocumentattributeDTO = _mapper.Map<List<ViewDocDocumentAttributeDTO>>(await _documentAttributeService.GetAllFull());
            // Wraps the full-view collection in the success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(listviewdocdocumentattributeDTO));
        }

        /// <summary>
        /// <para>Returns the set of all ViewDocDocumentAttributeBaseDTO.</para>
        /// <para>________________________</para>
        /// <para><b><u>In Base :</u></b></para>
        /// <para> - Classes : ViewDocDocumentAttribut</para>
        /// </summary>
        /// 
        /// <returns name="listViewDocDocumentAttributeDTO">List of ViewDocDocumentAttributeBaseDTO.</returns>

        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentAttributeBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        [PrivateIdentifierFilter]
        public async Task<ActionResult<object>> GetAllBase() {
            // The literal route "all/base" likewise outranks "{id}/base". The service's base
            // collection maps into a List of ViewDocDocumentAttributeBaseDTO.
            List<ViewDocDocumentAttributeBaseDTO> listviewdocdocumentattributeDTO = _mapper.Map<List<ViewDocDocumentAttributeBaseDTO>>(await _documentAttributeService.GetAllBase());
            // Returns the base-view collection in the shared success envelope with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(listviewdocdocumentattributeDTO));
        }

        #endregion

    }
}
