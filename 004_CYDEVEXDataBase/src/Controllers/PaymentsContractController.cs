/*
 * Exposes payment-contract records over HTTP by passing each action's route, query or body values
 * to one injected PaymentsContractService and wrapping what it returns. Reads come in three shapes
 * (the plain record, a full view and a base view), each reachable by numeric id, by code, by a
 * posted list of ids, or through an optional search filter. Writes cover single and bulk insert,
 * single and bulk update, and switching the active flag by id or by code. Each action awaits the
 * service before building its response, so an exception thrown by the service skips the response
 * building entirely.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Action routes append to this prefix, so GetFullById answers GET
    /// api/database/payments-contract/5/full. Literal segments such as "all", "code" and "get-set"
    /// outrank the {id} parameter in routing, so GET .../all reaches GetAll rather than GetById.
    /// With ApiController, a value that fails to bind, such as "abc" for an int id, produces a 400
    /// before the action runs.
    /// </summary>
    [Route("api/database/payments-contract")]
    [ApiController]
    public class PaymentsContractController : ControllerBase
    {
        private readonly ILogger<PaymentsContractController> _logger;
        /// <summary>
        /// The concrete service class, not an interface, is injected, so the dependency container
        /// must register PaymentsContractService itself for this controller to be built.
        /// </summary>
        private readonly PaymentsContractService _paymentsContractService;

        public PaymentsContractController(ILogger<PaymentsContractController> logger, PaymentsContractService paymentsContractService)
        {
            // Throwing here makes a missing dependency fail when the controller is constructed
            // rather than later inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _paymentsContractService = paymentsContractService ?? throw new ArgumentNullException(nameof(paymentsContractService));
        }

        /// <summary>
        /// Obtention des données sur un paiement de contrat par son identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntPaymentsContractObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The service result is awaited and then wrapped by ResponseHelper into the success
            // envelope. This method only returns 200 and has no branch for the 404, 400 or 500
            // listed above, so an exception from the service propagates out of the action.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetById(id)));
        }

        /// <summary>
        /// Obtention des données complètes sur un paiement de contrat par son identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPaymentsContractObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but it calls GetFullById, whose declared payload is the full
            // view object instead of the plain record.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetFullById(id)));
        }

        /// <summary>
        /// Obtention des données de base sur un paiement de contrat par son identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPaymentsContractBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow again through GetBaseById, declared as returning the base view object.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetBaseById(id)));
        }

        /// <summary>
        /// Obtention des données sur un jeu de paiement de contrat par leur identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntPaymentsContractObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST carries the ids as a JSON array body, e.g. [3, 7, 12], which reaches the
            // service unchanged. Ordering, duplicates and ids with no match are left to the
            // service. Under ApiController an empty request body fails model binding by default,
            // while an empty array [] is passed through.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetSetByIds(ids)));
        }

        /// <summary>
        /// Obtention des données complètes sur un jeu de paiement de contrat par leur identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPaymentsContractObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same posted-list flow as GetSetByIds, returning full view objects.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetFullSetByIds(ids)));
        }

        /// <summary>
        /// Obtention des données de base sur un jeu de paiement de contrat par leur identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPaymentsContractBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same posted-list flow as GetSetByIds, returning base view objects.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetBaseSetByIds(ids)));
        }

        /// <summary>
        /// Obtention des données sur un paiement de contrat par son code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<CntPaymentsContractObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route segment as a string. {code} has no constraint, so
            // any non-empty segment binds and the matching is left to the service.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetByCode(code)));
        }

        /// <summary>
        /// Obtention des données complètes sur un paiement de contrat par son code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPaymentsContractObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same flow as GetByCode, returning the full view object.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetFullByCode(code)));
        }

        /// <summary>
        /// Obtention des données de base sur un paiement de contrat par son code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCntPaymentsContractBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same flow as GetByCode, returning the base view object.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetBaseByCode(code)));
        }

        /// <summary>
        /// Obtention des données sur des paiements de contrat correspondant au filtre de recherche.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<CntPaymentsContractObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three query parameters are optional and default to null, so GET .../all with no
            // query string passes (null, null, null) to the service, and ?foreignValue=4 passes
            // only that value. A non-integer foreignValue fails binding and yields 400 before the
            // service is called. A search is documented with 200, 400 and 500 only, with no 404.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetAll(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Obtention des données complètes sur des paiements de contrat correspondant au filtre de recherche.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPaymentsContractObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filter values as GetAll, forwarded unchanged, returning full view
            // objects.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetAllFull(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Obtention des données de base sur des paiements de contrat correspondant au filtre de recherche.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCntPaymentsContractBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filter values as GetAll, forwarded unchanged, returning base view
            // objects.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _paymentsContractService.GetAllBase(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Ajouter un nouveau paiement de contrat.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<CntPaymentsContractObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] CntPaymentsContractObject paymentsContract)
        {
            // StatusCode builds the 201 directly, with the envelope marked Created around the
            // record the service returns. Unlike CreatedAtAction, no Location header is added.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, await _paymentsContractService.Insert(paymentsContract)));
        }

        /// <summary>
        /// Ajouter plusieurs paiements de contrat.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<CntPaymentsContractObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<CntPaymentsContractObject> paymentsContracts)
        {
            // The whole list goes to one service call, and the 201 envelope wraps the list it
            // returns. Whether a failure on one item affects the others is decided by the service.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, await _paymentsContractService.BulkInsert(paymentsContracts)));
        }

        /// <summary>
        /// Mettre à jour un paiement de contrat.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] CntPaymentsContractObject paymentsContract)
        {
            // The call is awaited first, so the 204 below is sent only after the service call has
            // completed without throwing.
            await _paymentsContractService.Update(paymentsContract);
            // NoContent sends an empty 204 body, so callers get no updated record back and must
            // read it again if they need it.
            return NoContent();
        }

        /// <summary>
        /// Mettre à jour plusieur paiements de contrat.
        /// </summary>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CntPaymentsContractObject> paymentsContracts)
        {
            // One service call covers the whole list, with the same order as Update: the 204
            // follows only a completed call.
            await _paymentsContractService.BulkUpdate(paymentsContracts);
            return NoContent();
        }

        /// <summary>
        /// Activer/Désactiver un paiement de contrat par son identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route, as in .../5/active/true or .../5/active/false. A
            // value that is not a boolean fails binding and yields 400 without reaching the
            // service.
            await _paymentsContractService.SetActiveById(id, isActive);
            // Unlike Update, a successful switch returns 200 with a success envelope that carries
            // no data.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Activer/Désactiver un paiement de contrat par son code.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same as SetActiveById, but the record is chosen by code, e.g. PATCH
            // .../code/ABC/active/false. The literal "code" segment keeps this route apart from
            // {id}/active/{isActive}.
            await _paymentsContractService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
