using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Contrôleur pour la gestion des <see cref="TerContactEquipmentObject"/>.
    /// </summary>
    [Route("api/database/contact-equipment")]
    [ApiController]
    public class ContactEquipmentController : ControllerBase
    {
        private readonly ILogger<ContactEquipmentController> _logger;
        private readonly ContactEquipmentService _contactEquipmentService;

        /// <summary>
        /// Constructeur.
        /// </summary>
        /// <param name="logger">Le logger.</param>
        /// <param name="contactEquipmentService">Le service de gestion des <see cref="TerContactEquipmentObject"/>.</param>
        public ContactEquipmentController(ILogger<ContactEquipmentController> logger, ContactEquipmentService contactEquipmentService)
        {
            // Checking for null here makes a container that is set up wrong fail while the
            // controller is being built. Otherwise the error would only appear on the first
            // request, as a NullReferenceException.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The concrete ContactEquipmentService is injected, not an interface, so this type
            // itself must be registered in the container.
            _contactEquipmentService = contactEquipmentService ?? throw new ArgumentNullException(nameof(contactEquipmentService));
        }

        /// <summary>
        /// Récupère un <see cref="TerContactEquipmentObject"/> par son identifiant.
        /// </summary>
        /// <param name="id">L'identifiant du <see cref="TerContactEquipmentObject"/>.</param>
        /// <returns>Le <see cref="TerContactEquipmentObject"/> correspondant.</returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerContactEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetById(int id)
        {
            // Every read answers 200 through the success envelope; the 404 and 400 documented
            // above are never produced here, so they must come from IdentifierFilter or from
            // exceptions thrown by the service and turned into responses outside this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _contactEquipmentService.GetById(id)));
        }

        /// <summary>
        /// Récupère un <see cref="ViewTerContactEquipmentObject"/> par son identifiant.
        /// </summary>
        /// <param name="id">L'identifiant du <see cref="ViewTerContactEquipmentObject"/>.</param>
        /// <returns>Le <see cref="ViewTerContactEquipmentObject"/> correspondant.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactEquipmentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullById(int id)
        {
            // This uses the same identifier route as GetById with the "full" suffix. Routing
            // separates them only by that literal segment, so these suffixes must not be reused
            // for another action.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _contactEquipmentService.GetFullById(id)));
        }

        /// <summary>
        /// Récupère un <see cref="ViewTerContactEquipmentBaseObject"/> par son identifiant.
        /// </summary>
        /// <param name="id">L'identifiant du <see cref="ViewTerContactEquipmentBaseObject"/>.</param>
        /// <returns>Le <see cref="ViewTerContactEquipmentBaseObject"/> correspondant.</returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerContactEquipmentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseById(int id)
        {
            // This uses the same identifier route as GetById with the "base" suffix. It returns
            // the base view type, so its Swagger data type must match that of GetBaseSetByIds.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _contactEquipmentService.GetBaseById(id)));
        }

        /// <summary>
        /// Récupère un ensemble de <see cref="TerContactEquipmentObject"/> par leurs identifiants.
        /// </summary>
        /// <param name="ids">Les identifiants des <see cref="TerContactEquipmentObject"/>.</param>
        /// <returns>Les <see cref="TerContactEquipmentObject"/> correspondants.</returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerContactEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
        {
            // The identifiers come from the request body, so this read uses POST even though it
            // changes nothing. A null or empty list is passed to the service unchanged.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _contactEquipmentService.GetSetByIds(ids)));
        }

        /// <summary>
        /// Récupère un ensemble de <see cref="ViewTerContactEquipmentObject"/> par leurs identifiants.
        /// </summary>
        /// <param name="ids">Les identifiants des <see cref="ViewTerContactEquipmentObject"/>.</param>
        /// <returns>Les <see cref="ViewTerContactEquipmentObject"/> correspondants.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the same as GetSetByIds but returns the full view. It uses the same body and
            // filter rules, so changes to one should be mirrored in the other.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _contactEquipmentService.GetFullSetByIds(ids)));
        }

        /// <summary>
        /// Récupère un ensemble de <see cref="ViewTerContactEquipmentBaseObject"/> par leurs identifiants.
        /// </summary>
        /// <param name="ids">Les identifiants des <see cref="ViewTerContactEquipmentBaseObject"/>.</param>
        /// <returns>Les <see cref="ViewTerContactEquipmentBaseObject"/> correspondants.</returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactEquipmentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the same as GetSetByIds but returns the base view. It uses the same body and
            // filter rules, so changes to one should be mirrored in the other.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _contactEquipmentService.GetBaseSetByIds(ids)));
        }

        /// <summary>
        /// récupère tout les <see cref="TerContactEquipmentObject"/>.
        /// </summary>
        /// <returns>La liste des <see cref="TerContactEquipmentObject"/>.</returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerContactEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAll([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // The three query filters are all optional and default to null. The controller passes
            // them to the service unchecked, so every combination, including none at all, must be
            // accepted by the service.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _contactEquipmentService.GetAll(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// récupère tout les <see cref="ViewTerContactEquipmentObject"/>.
        /// </summary>
        /// <returns>La liste des <see cref="ViewTerContactEquipmentObject"/>.</returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactEquipmentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters as GetAll and returns the full view. Any filter
            // added to one of the three "all" routes has to be added to the other two so they stay
            // consistent.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _contactEquipmentService.GetAllFull(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// récupère tout les <see cref="ViewTerContactEquipmentBaseObject"/>.
        /// </summary>
        /// <returns>La liste des <see cref="ViewTerContactEquipmentBaseObject"/>.</returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerContactEquipmentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same optional filters as GetAll and returns the base view. Its
            // declared responses have no 404, so an empty result is expected to come back as a 200
            // with an empty list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _contactEquipmentService.GetAllBase(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Insère un nouveau <see cref="TerContactEquipmentObject"/>.
        /// </summary>
        /// <param name="contactEquipment">Le <see cref="TerContactEquipmentObject"/> à insérer.</param>
        /// <returns>Le <see cref="TerContactEquipmentObject"/> inséré.</returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<TerContactEquipmentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Insert([FromBody] TerContactEquipmentObject contactEquipment)
        {
            // The status code is given twice: once to StatusCode for the HTTP status and once to
            // SetResponseWithData for the envelope. Both must stay on Created, or the HTTP
            // status and the envelope will disagree.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _contactEquipmentService.Insert(contactEquipment)));
        }

        /// <summary>
        /// Insère un ensemble de <see cref="TerContactEquipmentObject"/>.
        /// </summary>
        /// <param name="contactEquipments">La liste des <see cref="TerContactEquipmentObject"/> à insérer.</param>
        /// <returns>Une réponse indiquant le succès de l'opération.</returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerContactEquipmentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<TerContactEquipmentObject> contactEquipments)
        {
            // The bulk insert answers 201 with the list the service returns, not the list that was
            // posted. Any values the service fills in come back to the caller only through this
            // returned list.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _contactEquipmentService.BulkInsert(contactEquipments)));
        }

        /// <summary>
        /// Met à jour un <see cref="TerContactEquipmentObject"/>.
        /// </summary>
        /// <param name="contactEquipment">Le <see cref="TerContactEquipmentObject"/> à mettre à jour.</param>
        /// <returns>Une réponse indiquant le succès de l'opération.</returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> Update([FromBody] TerContactEquipmentObject contactEquipment)
        {
            // The update returns 204 with no body, so nothing from the service reaches the caller.
            // A missing or invalid record can only be reported if the service throws before
            // NoContent is reached.
            await _contactEquipmentService.Update(contactEquipment);
            return NoContent();
        }

        /// <summary>
        /// Met à jour un ensemble de <see cref="TerContactEquipmentObject"/>.
        /// </summary>
        /// <param name="contactEquipments">La liste des <see cref="TerContactEquipmentObject"/> à mettre à jour.</param>
        /// <returns>Une réponse indiquant le succès de l'opération.</returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<TerContactEquipmentObject> contactEquipments)
        {
            // The whole list is passed to the service in one call and the answer is a single 204.
            // The caller is not told which records changed, and how a failure partway through is
            // handled is left to the service.
            await _contactEquipmentService.BulkUpdate(contactEquipments);
            return NoContent();
        }

        /// <summary>
        ///Met a jour le champ "IsActive" du <see cref="TerContactEquipmentObject"/> correspondant a l'<paramref name="id"/>.
        /// </summary>
        /// <param name="id">L'identifiant du <see cref="TerContactEquipmentObject"/> à mettre à jour.</param>
        /// <param name="isActive">La nouvelle valeur du champ "IsActive".</param>
        /// <returns>Une réponse indiquant le succès de l'opération.</returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
        {
            // This returns 200 with a success envelope that carries no data, unlike Update, which
            // returns 204. Clients of both routes must handle the two different success shapes.
            await _contactEquipmentService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
