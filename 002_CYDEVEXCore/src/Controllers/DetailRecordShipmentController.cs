/*
 * Serves lookup endpoints for shipment detail records, each a thin pass-through. Every action
 * awaits one IDetailRecordShipmentService call, maps the result with AutoMapper into one of three
 * DTO shapes, and wraps it with ResponseHelper in a 200 response. There are four lookup styles: a
 * single id, a set of ids, a code, and a keyword listing. Each style comes in plain, full and base
 * variants, and the variant picks both the service method and the target DTO type. The controller
 * holds no state beyond its three injected dependencies, so requests can arrive in any order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Every action route is appended to this prefix; for example GET
    /// api/core/detail-record-shipment/42/full reaches GetFullById with id 42. Literal segments
    /// such as all and code take precedence over the {id} parameter, so GET .../all goes to GetAll
    /// instead of trying to bind all as an id.
    /// </summary>
    [Route("api/core/detail-record-shipment")]
    [ApiController]
    public class DetailRecordShipmentController : ControllerBase
    {
        private readonly ILogger<DetailRecordShipmentController> _logger;
        /// <summary>
        /// Converts service results into the DTO types the actions return; if no map exists for a
        /// result type, Map throws while the request is being handled.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only data source; every action delegates its lookup or filtering here and adds no
        /// logic of its own.
        /// </summary>
        private readonly IDetailRecordShipmentService _detailRecordShipmentService;

        public DetailRecordShipmentController(ILogger<DetailRecordShipmentController> logger, IMapper mapper, IDetailRecordShipmentService detailRecordShipmentService)
        {
            // These null checks fail when the controller is constructed, so a misconfigured
            // dependency surfaces at creation instead of as a NullReferenceException inside an
            // action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _detailRecordShipmentService = detailRecordShipmentService ?? throw new ArgumentNullException(nameof(detailRecordShipmentService));
        }

        #region GetById, GetFullById and GetBaseById

        /// <summary>
        /// Récupère un détail record d'expédition grâce à son identifiant.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDetailRecordShipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // {id} has no route constraint, so a non-numeric value fails int binding and
            // [ApiController] answers 400 before this body runs. Any integer, including zero or a
            // negative value, is passed to the service unchanged.
            var data = _mapper.Map<GenDetailRecordShipmentDTO>(await _detailRecordShipmentService.GetById(id));
            // This body only ever produces Ok; the 404, 400 and 500 response types declared above
            // describe the API and are not returned by this code.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère les données complètes d'un record d'expédition grâce à son identifiant.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailRecordShipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Id handling is the same as GetById, but the full service call is paired with
            // ViewGenDetailRecordShipmentDTO; changing one side of the pair without the other
            // needs a matching AutoMapper map.
            var data = _mapper.Map<ViewGenDetailRecordShipmentDTO>(await _detailRecordShipmentService.GetFullById(id));
            // Uses the same success envelope as the other variants, so clients parse one wrapper
            // shape whichever variant they call.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère la base des informations d'un detail record d'expédition grâce à son identifiant.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailRecordShipmentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base variant pairs GetBaseById with ViewGenDetailRecordShipmentBaseDTO, the
            // third shape offered for each lookup style.
            var data = _mapper.Map<ViewGenDetailRecordShipmentBaseDTO>(await _detailRecordShipmentService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
        #endregion

        #region GetSetByIds, GetFullSetByIds and GetBaseSetByIds

        /// <summary>
        /// Récupère les detail records d'expédition correspondants à une liste d'identifiants passés en paramètres.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDetailRecordShipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST carries the id list in the JSON body, for example [3, 7, 7], and the list
            // reaches the service exactly as sent. Duplicates, ordering and an empty array are
            // therefore left to the service.
            var data = _mapper.Map<List<GenDetailRecordShipmentDTO>>(await _detailRecordShipmentService.GetSetByIds(ids));
            // Mapping to a List maps each element the service returns in turn, keeping their
            // order, so the response holds one DTO per returned record.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère les detail records d'expédition avec toutes leurs informations correspondant à une liste d'identifiants passés en paramètres.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailRecordShipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Identical to GetSetByIds except that it calls GetFullSetByIds and maps each element
            // to the full view DTO.
            var data = _mapper.Map<List<ViewGenDetailRecordShipmentDTO>>(await _detailRecordShipmentService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère les detail records d'expédition avec uniquement la base de leurs informations correspondant à une liste d'identifiants passés en paramètres.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailRecordShipmentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Identical to GetSetByIds except that it calls GetBaseSetByIds and maps each element
            // to the base view DTO.
            var data = _mapper.Map<List<ViewGenDetailRecordShipmentBaseDTO>>(await _detailRecordShipmentService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
        #endregion

        #region GetByCode, GetFullByCode and GetBaseByCode

        /// <summary>
        /// Récupère un detail record d'expédition grâce à son code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenDetailRecordShipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // code is bound from the URL segment as text, and this method applies no length or
            // format check before forwarding it.
            var data = _mapper.Map<GenDetailRecordShipmentDTO>(await _detailRecordShipmentService.GetByCode(code));
            // A code lookup returns the same DTO type as GetById, so clients can handle both
            // routes with one model.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère les données complètes d'un record d'expédition grâce à son code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailRecordShipmentDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full variant of the code lookup: GetFullByCode is paired with
            // ViewGenDetailRecordShipmentDTO, mirroring GetFullById.
            var data = _mapper.Map<ViewGenDetailRecordShipmentDTO>(await _detailRecordShipmentService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère la base des informations d'un detail record d'expédition grâce à son code.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenDetailRecordShipmentBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base variant of the code lookup: GetBaseByCode is paired with
            // ViewGenDetailRecordShipmentBaseDTO, mirroring GetBaseById.
            var data = _mapper.Map<ViewGenDetailRecordShipmentBaseDTO>(await _detailRecordShipmentService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
        #endregion

        #region GetAll, GetAllFull and GetAllBase

        /// <summary>
        /// Récupère les detail records d'expédition. Le mot clé permet de faire une recherche sur les valeurs qui contienne le mot clé.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenDetailRecordShipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword comes from the query string, for example .../all?cmmKeyword=box. When it
            // is omitted it stays null and is forwarded as null, so the service decides what a
            // missing keyword means.
            var data = _mapper.Map<List<GenDetailRecordShipmentDTO>>(await _detailRecordShipmentService.GetAll(cmmKeyword));
            // Unlike the lookups by id or code, the listing endpoints declare no 404 response
            // type; the result is always wrapped as a list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère les detail records d'expédition avec la totalité de leurs informations. Le mot clé permet de faire une recherche sur les valeurs qui contienne le mot clé.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailRecordShipmentDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The same keyword passing as GetAll, but each element is mapped to the full view DTO
            // from GetAllFull.
            var data = _mapper.Map<List<ViewGenDetailRecordShipmentDTO>>(await _detailRecordShipmentService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }

        /// <summary>
        /// Récupère les detail records d'expédition avec uniquement la base de leurs informations. Le mot clé permet de faire une recherche sur les valeurs qui contienne le mot clé.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenDetailRecordShipmentBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The same keyword passing as GetAll, but each element is mapped to the base view DTO
            // from GetAllBase.
            var data = _mapper.Map<List<ViewGenDetailRecordShipmentBaseDTO>>(await _detailRecordShipmentService.GetAllBase(cmmKeyword));
            // Like every action here, this returns 200 with the wrapped data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(data));
        }
        #endregion
    }
}
