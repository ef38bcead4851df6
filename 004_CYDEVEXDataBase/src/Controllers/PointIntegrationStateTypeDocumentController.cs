using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Représente le controller de l'objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/>.
    /// </summary>
    [Route("api/database/point-integration-state-type-document")]
    [ApiController]
    public class PointIntegrationStateTypeDocumentController : ControllerBase
    {
        /// <summary>
        /// The logger is stored but no action here writes to it.
        /// </summary>
        private readonly ILogger<PointIntegrationStateTypeDocumentController> _logger;
        /// <summary>
        /// The concrete service class is injected, not an interface, so the container must register
        /// that exact type for this controller to be built.
        /// </summary>
        private readonly Services.Implementations.PointIntegrationStateTypeDocumentService _pointIntegrationStateTypeDocumentService;

        /// <summary>
        /// Both dependencies are required. A null argument fails while the controller is being
        /// built, before any action runs.
        /// </summary>
        public PointIntegrationStateTypeDocumentController(ILogger<PointIntegrationStateTypeDocumentController> logger, Services.Implementations.PointIntegrationStateTypeDocumentService pointIntegrationStateTypeDocumentService)
        {
            // A null logger fails fast here.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // A null service fails fast here, so every action below can assume it is set.
            _pointIntegrationStateTypeDocumentService = pointIntegrationStateTypeDocumentService ?? throw new ArgumentNullException(nameof(pointIntegrationStateTypeDocumentService));
        }


        /// <summary>
        /// Obtient un objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> par son identifiant unique.
        /// </summary>
        /// <param name="id">L'ID de l'objet à rechercher.</param>
        /// <returns>En cas de succès, un objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> est retourné.</returns>
        /// <response code="200">Si la recherche réussi. Retourne l'objet recherché.</response>
        /// <response code="404">Si l'ID n'est pas trouvé.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.SynPointIntegrationStateTypeDocumentObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This method has no not-found branch, so it never returns 404 itself. Any 404 named
            // in the docs has to come from the service or from the pipeline around the action.
            var res = await _pointIntegrationStateTypeDocumentService.GetById(id);
            // The result is wrapped in the shared success envelope and sent as 200 whatever the
            // service returned, including null.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtient un objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> par son identifiant unique + Infos complémentaires.
        /// </summary>
        /// <param name="id">L'ID de l'objet à rechercher.</param>
        /// <returns>En cas de succès, un objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> est retourné.</returns>
        /// <response code="200">Si la recherche réussi. Retourne l'objet recherché + Infos complémentaires.</response>
        /// <response code="404">Si l'ID n'est pas trouvé.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewSynPointIntegrationStateTypeDocumentObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This is the detailed ("full") form. The declared 200 type is the View...Object
            // rather than the plain Syn... object.
            var res = await _pointIntegrationStateTypeDocumentService.GetFullById(id);
            // The detailed result is wrapped in the same success envelope and sent as 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtient un objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> par son identifiant unique + Infos complémentaires de base.
        /// </summary>
        /// <param name="id">L'ID de l'objet à rechercher.</param>
        /// <returns>En cas de succès, un objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> est retourné.</returns>
        /// <response code="200">Si la recherche réussi. Retourne l'objet recherché + Infos complémentaires de base.</response>
        /// <response code="404">Si l'ID n'est pas trouvé.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Objects.ViewSynPointIntegrationStateTypeDocumentBaseObject>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the summary ("base") form. The declared 200 type is the View...BaseObject,
            // which sits between the plain and the full forms.
            var res = await _pointIntegrationStateTypeDocumentService.GetBaseById(id);
            // The summary result is wrapped in the same success envelope and sent as 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtient une liste d'objets <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> par leurs identifiants uniques.
        /// </summary>
        /// <param name="ids">Liste de leur ID.</param>
        /// <returns>En cas de succès, une liste d'objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> est retourné.</returns>
        /// <response code="200">Si la recherche réussi.</response>
        /// <response code="404">Si au moins un l'ID n'a pas été trouvé.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.SynPointIntegrationStateTypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come in a POST body rather than a query string. The controller sends an
            // empty, null or duplicate list to the service as it stands, so the outcome for those
            // cases is left to the service.
            var res = await _pointIntegrationStateTypeDocumentService.GetSetByIds(ids);
            // The list is wrapped as it comes from the service, in the service's order. The
            // controller does not sort it or match it back to the requested ids.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtient une liste d'objets <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> par leurs identifiants uniques + Infos complémentaires.
        /// </summary>
        /// <param name="ids">Liste de leur ID.</param>
        /// <returns>En cas de succès, une liste d'objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> est retourné.</returns>
        /// <response code="200">Si la recherche réussi.</response>
        /// <response code="404">Si au moins un l'ID n'a pas été trouvé.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSynPointIntegrationStateTypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the same set lookup as GetSetByIds, but in the full form.
            var res = await _pointIntegrationStateTypeDocumentService.GetFullSetByIds(ids);
            // The list is wrapped in the same success envelope and sent as 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));

        }

        /// <summary>
        /// Obtient une liste d'objets <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> par leurs identifiants uniques + Infos complémentaires de base.
        /// </summary>
        /// <param name="ids">Liste de leur ID.</param>
        /// <returns>En cas de succès, une liste d'objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> est retourné.</returns>
        /// <response code="200">Si la recherche réussi.</response>
        /// <response code="404">Si au moins un l'ID n'a pas été trouvé.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSynPointIntegrationStateTypeDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the same set lookup, but in the base form.
            var res = await _pointIntegrationStateTypeDocumentService.GetBaseSetByIds(ids);
            // The list is wrapped in the same success envelope and sent as 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtient une liste d'objets <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/>.
        /// </summary>
        /// <returns>En cas de succès, une liste d'objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> est retourné.</returns>
        /// <response code="200">Si la recherche réussi.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.SynPointIntegrationStateTypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null. The service decides whether a
            // null filter means no filtering, and how the filters combine.
            var res = await _pointIntegrationStateTypeDocumentService.GetAll(cmmKeyword, spName, foreignValue);
            // An empty result is still sent as 200, since no status depends on the count.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtient une liste d'objets <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> + Infos complémentaires.
        /// </summary>
        /// <returns>En cas de succès, une liste d'objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> est retourné.</returns>
        /// <response code="200">Si la recherche réussi.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSynPointIntegrationStateTypeDocumentObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // These are the same three optional filters as GetAll, but the full form is returned.
            var res = await _pointIntegrationStateTypeDocumentService.GetAllFull(cmmKeyword, spName, foreignValue);
            // The list is wrapped in the same success envelope and sent as 200, even when it is
            // empty.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Obtient une liste d'objets <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> + Infos complémentaires de base.
        /// </summary>
        /// <returns>En cas de succès, une liste d'objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> est retourné.</returns>
        /// <response code="200">Si la recherche réussi.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Objects.ViewSynPointIntegrationStateTypeDocumentBaseObject>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // These are the same three optional filters as GetAll, but the base form is returned.
            var res = await _pointIntegrationStateTypeDocumentService.GetAllBase(cmmKeyword, spName, foreignValue);
            // The list is wrapped in the same success envelope and sent as 200, even when it is
            // empty.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));

        }

        /// <summary>
        /// Insert un objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/>.
        /// </summary>
        /// <param name="pointIntegrationStateTypeDocument">L'objet à insérer.</param>
        /// <returns>En cas de succès, l'objets nouvellement créer est retourné.</returns>
        /// <response code="201">Si l'insertion est en succès. </response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<Transverse.Models.Objects.SynPointIntegrationStateTypeDocumentObject>), 201)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] Transverse.Models.Objects.SynPointIntegrationStateTypeDocumentObject pointIntegrationStateTypeDocument)
        {
            // The body object goes to the service unchanged, and the stored form the service
            // returns is what the client gets back.
            var res = await _pointIntegrationStateTypeDocumentService.Insert(pointIntegrationStateTypeDocument);
            // Insert replies with 201 through StatusCode rather than CreatedAtAction, so no
            // Location header is sent. The body wraps the service result with
            // StatusCodeEnum.Created, which keeps the envelope's code in line with the HTTP
            // status.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, res));
        }

        /// <summary>
        /// Insert une liste d'objets <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> dans la base de donnée.
        /// </summary>
        /// <param name="pointIntegrationStateTypeDocuments">Les objets à insérer.</param>
        /// <returns>En cas de succès, les objets nouvellement créer sont retournés.</returns>
        /// <response code="201">Si l'insertion est en succès. </response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<Transverse.Models.Objects.SynPointIntegrationStateTypeDocumentObject>>), 201)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<Transverse.Models.Objects.SynPointIntegrationStateTypeDocumentObject> pointIntegrationStateTypeDocuments)
        {
            // The whole list goes to the service in one call. Whether a failure on one item stops
            // the rest is decided there.
            var res = await _pointIntegrationStateTypeDocumentService.BulkInsert(pointIntegrationStateTypeDocuments);
            // The created list is sent back with 201, just as single inserts are.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, res));

        }

        /// <summary>
        /// Met à jour un objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> dans la base de donnée.
        /// </summary>
        /// <param name="pointIntegrationStateTypeDocument">L'objet à modifier.</param>
        /// <returns>En cas de succès, une réponse standard avec mise à jour effectuée est retournée.</returns>
        /// <response code="204">Si la mise à jour est en succès.</response>
        /// <response code="404">Si l'ID n'est pas trouvé.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] Transverse.Models.Objects.SynPointIntegrationStateTypeDocumentObject pointIntegrationStateTypeDocument)
        {
            // The record to change is chosen by the body object alone, because this route carries
            // no id.
            await _pointIntegrationStateTypeDocumentService.Update(pointIntegrationStateTypeDocument);
            // Update returns an empty 204, unlike SetActiveById, which returns 200 with a success
            // envelope. Callers that expect a JSON body from every route must allow for this one.
            return NoContent();
        }

        /// <summary>
        /// Met à jour une liste d'objets <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> dans la base de donnée.
        /// </summary>
        /// <param name="pointIntegrationStateTypeDocuments">Les objets à modifier.</param>
        /// <returns>En cas de succès, une réponse standard avec mise à jour effectuée est retournée.</returns>
        /// <response code="204">Si la mise à jour est en succès.</response>
        /// <response code="404">Si au moins un ID n'est pas trouvé.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<Transverse.Models.Objects.SynPointIntegrationStateTypeDocumentObject> pointIntegrationStateTypeDocuments)
        {
            // Every object in the list goes to the service in one call. The docs say a single
            // missing id makes the whole request answer 404.
            await _pointIntegrationStateTypeDocumentService.BulkUpdate(pointIntegrationStateTypeDocuments);
            // A successful bulk update also returns an empty 204.
            return NoContent();
        }

        /// <summary>
        /// Met à jour un objet <see cref="Models.Objects.PointIntegrationStateTypeDocumentObject"/> active dans la base de donnée.
        /// </summary>
        /// <returns>En cas de succès, une réponse standard avec mise à jour effectuée est retournée.</returns>
        /// <response code="200">Si la mise à jour est en succès.</response>
        /// <response code="404">Si l'ID n'est pas trouvé.</response>
        /// <response code="400">Si la demande est invalide.</response>
        /// <response code="500">Si une erreur interne se produit pendant le traitement de la demande.</response>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // The id and the flag both come from the route, so the request has no body. The same
            // call both switches a record on and switches it off. Errors from the service are not
            // caught here, so they propagate to whatever error handling sits around the
            // controller.
            await _pointIntegrationStateTypeDocumentService.SetActiveById(id, isActive);
            // This route answers 200 with a plain success envelope, while the update routes answer
            // 204. Changing one style without the other changes what clients parse.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
