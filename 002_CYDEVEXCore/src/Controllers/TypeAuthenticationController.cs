namespace CYDEVEX.Core.Controllers
{
    using AutoMapper;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.Extensions.Logging;
    using CYDEVEX.Core.Services.DAL.Interfaces;
    using CYDEVEX.Core.Utility.ActionFilters;
    using CYDEVEX.Transverse.Helpers;
    using CYDEVEX.Transverse.Models.DTOs;
    using CYDEVEX.Transverse.Models.Objects;
    using CYDEVEX.Transverse.Models.Response.BaseApi;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// Controller qui gère les requêtes liées aux type d'authentification.
    /// Ce contrôleur est responsable de la récupération des informations one-to-one et one-to-many associées aux types d'authentification via diverses requêtes GET.
    /// Le contrôleur traite les requêtes contenant des identifiants, codes, et autres informations utilisées
    /// pour interroger une base de données et retourner des types d'authentification sous forme de données structurées pour chaque requête.
    /// </summary>
    [Route("api/core/type-authentication")]
    [ApiController]
    public class TypeAuthenticationController : ControllerBase
    {
        /// <summary>
        /// Le logger permettant de tracer les informations, avertissements et erreurs dans le contrôleur.
        /// </summary>
        private readonly ILogger<TypeAuthenticationController> _logger;

        /// <summary>
        /// L'objet AutoMapper utilisé pour mapper les objets entre les couches de l'application.
        /// </summary>
        private readonly IMapper _mapper;

        /// <summary>
        /// Le service DAL pour interagir avec la base de données pour les types d'authentification.
        /// </summary>
        private readonly ITypeAuthenticationService _typeAuthenticationService;

        /// <summary>
        /// Constructeur de la classe TypeAuthenticationController.
        /// Initialise le contrôleur avec le logger, le mapper et le service pour gérer les types d'authentification.
        /// </summary>
        /// <param name="logger">Le logger du contrôleur.</param>
        /// <param name="mapper">L'objet AutoMapper pour mapper les données entre les différentes couches.</param>
        /// <param name="typeAuthenticationService">Service DAL pour gérer les types d'authentification.</param>
        public TypeAuthenticationController(
            ILogger<TypeAuthenticationController> logger,
            IMapper mapper,
            ITypeAuthenticationService typeAuthenticationService)
        {
            // Each dependency is checked once here so every action can use the fields without null
            // checks; a missing registration fails when the controller is built, not partway
            // through a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _typeAuthenticationService = typeAuthenticationService ?? throw new ArgumentNullException(nameof(typeAuthenticationService));
        }

        /// <summary>
        /// Recherche un type d'authentification spécifique par son id.
        /// Cette méthode retourne toutes les informations du type d'authentification sans les one-to-one et one-to-many.
        /// </summary>
        /// <param name="id">L'id du type d'authentification à récupérer.</param>
        /// <response code="200">Retourne le type d'authentification avec toutes les informations sans les one-to-one et one-to-many.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="404">Si le type d'authentification avec l'id spécifié n'existe pas.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynTypeAuthenticationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id must bind as an int. Because the controller has [ApiController], a
            // non-numeric segment fails model binding and is answered with 400 before this line
            // runs.
            var objects = _mapper.Map<SynTypeAuthenticationDTO>(await _typeAuthenticationService.GetById(id));
            // This action only ever returns Ok. Any 404 or 500 listed in the attributes has to
            // come from outside this method, for example an exception raised by the service call
            // or the filter.
            return Ok(ResponseHelper.SetSuccessResponseWithData<SynTypeAuthenticationDTO>(objects));
        }

        /// <summary>
        /// Recherche un type d'authentification spécifique par son id.
        /// Cette méthode retourne toutes les informations du type d'authentification avec les one-to-one et one-to-many associés.
        /// </summary>
        /// <param name="id">L'id du type d'authentification à récupérer.</param>
        /// <response code="200">Retourne le type d'authentification avec toutes les informations.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="404">Si le type d'authentification avec l'id spécifié n'existe pas.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynTypeAuthenticationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The "full" variant differs only in the service call and the DTO type. Keep these two
            // in step, because the mapper needs a configured map from whatever GetFullById returns
            // to ViewSynTypeAuthenticationDTO.
            var objects = _mapper.Map<ViewSynTypeAuthenticationDTO>(await _typeAuthenticationService.GetFullById(id));
            // The generic argument of the envelope must match the mapped type, so that the runtime
            // body agrees with the 200 schema Swashbuckle publishes.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSynTypeAuthenticationDTO>(objects));
        }

        /// <summary>
        /// Recherche un type d'authentification spécifique par son id.
        /// Cette méthode retourne les informations de base du type d'authentification.
        /// </summary>
        /// <param name="id">L'id du type d'authentification à récupérer.</param>
        /// <response code="200">Retourne le type d'authentification avec les informations de base.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="404">Si le type d'authentification avec l'id spécifié n'existe pas.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynTypeAuthenticationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "base" variant maps to ViewSynTypeAuthenticationBaseDTO. Routing gives the
            // literal "base" segment its own template, so "{id}/base" never collides with
            // "{id}/full".
            var objects = _mapper.Map<ViewSynTypeAuthenticationBaseDTO>(await _typeAuthenticationService.GetBaseById(id));
            // This uses the same envelope shape as the other single-item endpoints; only the
            // payload type changes.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSynTypeAuthenticationBaseDTO>(objects));
        }

        /// <summary>
        /// Recherche un ensemble de types d'authentification spécifiques par leur id.
        /// Cette méthode retourne toutes les informations des types d'authentification sans les one-to-one et one-to-many.
        /// </summary>
        /// <param name="ids">Les ids des types d'authentification à récupérer.</param>
        /// <response code="200">Retourne la liste des types d'authentification associés avec toutes les informations sans les one-to-one et one-to-many.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="404">Si aucun des types d'authentification avec l'id spécifié n'existe.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynTypeAuthenticationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the request body, which is why this lookup uses POST even though
            // it only reads. The list goes to the service exactly as received: duplicates,
            // ordering and an empty list are not altered here.
            var objects = _mapper.Map<List<SynTypeAuthenticationDTO>>(await _typeAuthenticationService.GetSetByIds(ids));
            // The response keeps the list shape. How many items come back, and in what order, is
            // decided by the service, not by the order of the ids.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<SynTypeAuthenticationDTO>>(objects));
        }

        /// <summary>
        /// Recherche un ensemble de types d'authentification spécifiques par leur id.
        /// Cette méthode retourne toutes les informations des types d'authentification avec les one-to-one et one-to-many associés.
        /// </summary>
        /// <param name="ids">Les ids des types d'authentification à récupérer.</param>
        /// <response code="200">Retourne la liste des types d'authentification associés avec toutes les informations.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="404">Si aucun des types d'authentification avec l'id spécifié n'existe.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynTypeAuthenticationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the batch form of GetFullById. The mapper must have a collection-compatible
            // map to ViewSynTypeAuthenticationDTO, and the element type is fixed by the generic
            // argument.
            var objects = _mapper.Map<List<ViewSynTypeAuthenticationDTO>>(await _typeAuthenticationService.GetFullSetByIds(ids));
            // The envelope type must stay List<ViewSynTypeAuthenticationDTO> to match the declared
            // 200 response.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSynTypeAuthenticationDTO>>(objects));
        }

        /// <summary>
        /// Recherche un ensemble de types d'authentification spécifiques par leur id.
        /// Cette méthode retourne les informations de base des types d'authentification associés.
        /// </summary>
        /// <param name="ids">Les ids des types d'authentification à récupérer.</param>
        /// <response code="200">Retourne la liste des types d'authentification associés avec les informations de base.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="404">Si aucun des types d'authentification avec l'id spécifié n'existe.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynTypeAuthenticationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the batch form of GetBaseById. The body list is forwarded unchanged, as in
            // the other get-set endpoints.
            var objects = _mapper.Map<List<ViewSynTypeAuthenticationBaseDTO>>(await _typeAuthenticationService.GetBaseSetByIds(ids));
            // The payload is wrapped in the same success envelope as the single-item base lookup,
            // but as a list.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSynTypeAuthenticationBaseDTO>>(objects));
        }

        /// <summary>
        /// Recherche un type d'authentification spécifique par son code.
        /// Cette méthode retourne toutes les informations du type d'authentification sans les one-to-one et one-to-many.
        /// </summary>
        /// <param name="code">Le code du type d'authentification à récupérer.</param>
        /// <response code="200">Retourne le type d'authentification avec toutes les informations sans les one-to-one et one-to-many.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="404">Si le type d'authentification avec le code spécifié n'existe pas.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<SynTypeAuthenticationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The literal "code" prefix is what separates this route from "{id}". A literal
            // segment takes precedence over a parameter, so "code/x" never reaches GetById. The
            // code string is passed on without trimming or case changes.
            var objects = _mapper.Map<SynTypeAuthenticationDTO>(await _typeAuthenticationService.GetByCode(code));
            // The payload has the same shape as GetById, so clients get one DTO whichever key they
            // used for the lookup.
            return Ok(ResponseHelper.SetSuccessResponseWithData<SynTypeAuthenticationDTO>(objects));
        }

        /// <summary>
        /// Recherche un type d'authentification spécifique par son code.
        /// Cette méthode retourne toutes les informations du type d'authentification avec les one-to-one et one-to-many associés.
        /// </summary>
        /// <param name="code">Le code du type d'authentification à récupérer.</param>
        /// <response code="200">Retourne le type d'authentification avec toutes les informations.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="404">Si le type d'authentification avec le code spécifié n'existe pas.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynTypeAuthenticationDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The first segment is literal "code" and the third is literal "full", so this route
            // outranks "{id}/full" for any path that starts with "code".
            var objects = _mapper.Map<ViewSynTypeAuthenticationDTO>(await _typeAuthenticationService.GetFullByCode(code));
            // The envelope type must match the ViewSynTypeAuthenticationDTO declared for 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSynTypeAuthenticationDTO>(objects));
        }

        /// <summary>
        /// Recherche un type d'authentification spécifique par son code.
        /// Cette méthode retourne les informations de base du type d'authentification.
        /// </summary>
        /// <param name="code">Le code du type d'authentification à récupérer.</param>
        /// <response code="200">Retourne le type d'authentification avec les informations de base.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="404">Si le type d'authentification avec le code spécifié n'existe pas.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewSynTypeAuthenticationBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base-form lookup by code. It mirrors GetBaseById except for the key it
            // uses.
            var objects = _mapper.Map<ViewSynTypeAuthenticationBaseDTO>(await _typeAuthenticationService.GetBaseByCode(code));
            // This uses the same envelope as the other base-form single results.
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSynTypeAuthenticationBaseDTO>(objects));
        }

        /// <summary>
        /// Recherche tous les types d'authentification disponibles sans les one-to-one et one-to-many.
        /// Cette méthode retourne la liste des types d'authentification.
        /// </summary>
        /// <param name="cmmKeyword">CommonKeyword pour filtrer les résultats.</param>
        /// <response code="200">Retourne le type d'authentification avec toutes les informations sans les one-to-one et one-to-many.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<SynTypeAuthenticationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // "all" is a literal segment, so it beats the "{id}" template; GET .../all is never
            // treated as an id. cmmKeyword is optional and is forwarded as null when it is absent
            // from the query string. No filtering happens in this controller.
            var objects = _mapper.Map<List<SynTypeAuthenticationDTO>>(await _typeAuthenticationService.GetAll(cmmKeyword));
            // Unlike the id lookups, no 404 is declared for this action, so a filter that matches
            // nothing is still reported through this success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<SynTypeAuthenticationDTO>>(objects));
        }

        /// <summary>
        /// Recherche tous les types d'authentification disponibles avec les one-to-one et one-to-many.
        /// Cette méthode retourne la liste des types d'authentification.
        /// </summary>
        /// <param name="cmmKeyword">CommonKeyword pour filtrer les résultats.</param>
        /// <response code="200">Retourne le type d'authentification avec toutes les informations.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynTypeAuthenticationDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // This has the same keyword handling as GetAll, but asks the service for the full
            // form, which includes related one-to-one and one-to-many data.
            var objects = _mapper.Map<List<ViewSynTypeAuthenticationDTO>>(await _typeAuthenticationService.GetAllFull(cmmKeyword));
            // The declared 200 type is a list of ViewSynTypeAuthenticationDTO; keep it in sync
            // with the mapped type.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSynTypeAuthenticationDTO>>(objects));
        }

        /// <summary>
        /// Recherche tous les types d'authentification disponibles avec les informations de base.
        /// Cette méthode retourne la liste des types d'authentification.
        /// </summary>
        /// <param name="cmmKeyword">CommonKeyword pour filtrer les résultats.</param>
        /// <response code="200">Retourne le type d'authentification avec les informations de base.</response>
        /// <response code="400">Si la demande est invalide ou le paramètre est manquant.</response>
        /// <response code="500">Si une erreur interne du serveur est survenue.</response>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewSynTypeAuthenticationBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // This is the base-form listing. The keyword is passed through exactly as received
            // from the query string.
            var objects = _mapper.Map<List<ViewSynTypeAuthenticationBaseDTO>>(await _typeAuthenticationService.GetAllBase(cmmKeyword));
            // The base-form list is returned in the same envelope used by every other action in
            // this controller.
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSynTypeAuthenticationBaseDTO>>(objects));
        }
    }
}
