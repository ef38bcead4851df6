using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;



namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// The literal segments "all" and "code" take precedence over the "{id}" parameter in attribute
    /// routing. A GET on "all" reaches GetAll, not GetById. A GET on "code/full" reaches GetByCode
    /// with code "full", not GetFullById.
    /// </summary>
    [Route("api/core/document")]
    [ApiController]
    public class DocumentController : ControllerBase
    {
        private readonly ILogger<DocumentController> _logger;
        private readonly IMapper _mapper;
        private readonly IDocumentService _documentService;

        public DocumentController(ILogger<DocumentController> logger, IMapper mapper, IDocumentService documentService)
        {
            // The null guards make a broken dependency registration fail when the controller is
            // constructed, instead of on the first request that uses it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _documentService = documentService ?? throw new ArgumentNullException(nameof(documentService));
        }

        /// <summary>
        /// Récupère un document à partir de son Id
        /// </summary>
        /// <param  name="id">L'Id du document</param>
        /// <response code="200">Retourne le document</response>
        /// <response code="404">Document non trouvé</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // "{id}" has no route constraint. A non-numeric segment such as "abc" fails int
            // binding, and [ApiController] answers 400 before this line runs.
            var docsObjects = await _documentService.GetById(id);

            // The controller does not check for a missing document. Whatever the service returns
            // is mapped, wrapped and sent with Ok, so any 404 has to be produced before this
            // point.
            var response = _mapper.Map<DocDocumentDTO>(docsObjects);

            // The declared return type is ActionResult<object>, so the Swagger schema for 200
            // comes only from the ProducesResponseType attribute. Keep that attribute in step with
            // the DTO mapped above.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }


        /// <summary>
        /// Récupère un document à partir de son Id avec les photos et vidéos
        /// </summary>
        /// <param  name="id">L'Id du document</param>
        /// <response code="200">Retourne le document avec les photos et vidéos</response>
        /// <response code="404">Document non trouvé</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            var docsObjects = await _documentService.GetFullById(id);

            // The DTO type chosen here decides the response shape. ViewDocDocumentDTO is the form
            // with photos and videos, and the service call above must return a source that has a
            // mapping to it.
            var response = _mapper.Map<ViewDocDocumentDTO>(docsObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Récupère un document à partir de son Id avec les photos et vidéos mais sans gros contenus (texts HTML)
        /// </summary>
        /// <param  name="id">L'Id du document</param>
        /// <response code="200">Retourne le document avec les photos et vidéos mais sans gros contenus (texts HTML)</response>
        /// <response code="404">Document non trouvé</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            var docsObjects = await _documentService.GetBaseById(id);

            // ViewDocDocumentBaseDTO is the form without the large HTML content. Pair it with
            // GetBaseById so the lighter load and the lighter shape stay aligned.
            var response = _mapper.Map<ViewDocDocumentBaseDTO>(docsObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Récupère des documents à partir de leurs Id
        /// </summary>
        /// <param  name="ids">Les Ids du documents</param>
        /// <response code="200">Retourne les documents</response>        
        /// <response code="404">Document non trouvé</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list reaches the service exactly as posted, including any duplicates and the
            // empty case. A missing or malformed JSON body fails [FromBody] binding and is turned
            // into a 400 by [ApiController].
            var docsObjects = await _documentService.GetSetByIds(ids);

            // AutoMapper maps the list element by element. The result keeps the service's order
            // and length, not necessarily the order of the posted ids.
            var response = _mapper.Map<List<DocDocumentDTO>>(docsObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Récupère des documents complets à partir de leurs Id
        /// </summary>
        /// <param  name="ids">Les Ids du documents</param>
        /// <response code="200">Retourne les documents</response>        
        /// <response code="404">Document non trouvé</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the batch counterpart of GetFullById. The same id rules apply, and each
            // element is mapped to the full shape with photos and videos.
            var docsObjects = await _documentService.GetFullSetByIds(ids);

            var response = _mapper.Map<List<ViewDocDocumentDTO>>(docsObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }


        /// <summary>
        /// Récupère des documents sans gros documents à partir de leurs Id
        /// </summary>
        /// <param  name="ids">Les Ids du documents</param>
        /// <response code="200">Retourne les documents</response>        
        /// <response code="404">Document non trouvé</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the batch counterpart of GetBaseById. Each element is mapped to the shape
            // without large HTML content.
            var docsObjects = await _documentService.GetBaseSetByIds(ids);

            var response = _mapper.Map<List<ViewDocDocumentBaseDTO>>(docsObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Récupère un document à partir de son code
        /// </summary>
        /// <param  name="code">Le code du document</param>
        /// <response code="200">Retourne le document</response>
        /// <response code="404">Document non trouvé</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<DocDocumentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from a single route segment, so it cannot contain an unescaped slash.
            // It is passed to the service without trimming or validation.
            var docsObjects = await _documentService.GetByCode(code);

            var response = _mapper.Map<DocDocumentDTO>(docsObjects);

            // The code lookups call the two-argument form of SetSuccessResponseWithData with null,
            // while the id and list lookups use the one-argument form. Both forms have to keep
            // producing the same envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response, null));
        }

        /// <summary>
        /// Récupère un document à partir de son code avec les photos et vidéos
        /// </summary>
        /// <param  name="code">Le code du document</param>
        /// <response code="200">Retourne le document avec les photos et vidéos</response>
        /// <response code="404">Document non trouvé</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // As with GetByCode, a code that matches nothing is not detected here.
            var docsObjects = await _documentService.GetFullByCode(code);

            var response = _mapper.Map<ViewDocDocumentDTO>(docsObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response, null));
        }

        /// <summary>
        /// Récupère un document à partir de son code avec les photos et vidéos mais sans gros contenus (texts HTML)
        /// </summary>
        /// <param  name="code">Le code du document</param>
        /// <response code="200">Retourne le document avec les photos et vidéos mais sans gros contenus (texts HTML)</response>
        /// <response code="404">Document non trouvé</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewDocDocumentBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This follows the same path as GetBaseById, keyed by code instead of id.
            var docsObjects = await _documentService.GetBaseByCode(code);

            var response = _mapper.Map<ViewDocDocumentBaseDTO>(docsObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response, null));
        }

        /// <summary>
        /// Récupère la liste de tous les documents
        /// </summary>
        /// /// <param name="cmmKeyword">Mot clé de recherche</param>
        /// <response code="200">Retourne la liste de tous les documents</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<DocDocumentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // When the query string has no cmmKeyword, the service receives null rather than an
            // empty string. Any difference between the two is decided by the service.
            var docsObjects = await _documentService.GetAll(cmmKeyword);

            var response = _mapper.Map<List<DocDocumentDTO>>(docsObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Récupère la liste de tous les documents avec les photos et vidéos
        /// </summary>
        /// /// <param name="cmmKeyword">Mot clé de recherche</param>
        /// <response code="200">Retourne la liste de tous les documents avec les photos et vidéos</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This is the keyword filter with the full shape. It may return every document with
            // its photos and videos, so the response can be large.
            var docsObjects = await _documentService.GetAllFull(cmmKeyword);

            var response = _mapper.Map<List<ViewDocDocumentDTO>>(docsObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// Récupère la liste de tous les documents avec les photos et vidéos mais sans gros contenus (texts HTML)
        /// </summary>
        /// /// <param name="cmmKeyword">Mot clé de recherche</param>
        /// <response code="200">Retourne la liste de tous les documents avec les photos et vidéos mais sans gros contenus (texts HTML)</response>
        /// <response code="400">Paramètres d'entrée invalides</response>
        /// <response code="500">Erreur Interne</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewDocDocumentBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This is the same filter as GetAll, but each item is mapped to the lighter shape
            // without HTML content.
            var docsObjects = await _documentService.GetAllBase(cmmKeyword);

            var response = _mapper.Map<List<ViewDocDocumentBaseDTO>>(docsObjects);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
    }
}
