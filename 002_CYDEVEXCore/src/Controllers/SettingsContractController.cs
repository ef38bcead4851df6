/*
 * Exposes read-only HTTP endpoints for supplier contract settings in three shapes: the catalogue
 * record, a fuller view and a reduced base view. Each shape can be fetched by one id, by a list of
 * ids, or as a whole list filtered by an optional keyword. Every action follows the same path: it
 * awaits the matching ISettingsContractService call, maps the result with AutoMapper to the DTO
 * type named in its 200 response attribute, wraps it with
 * ResponseHelper.SetSuccessResponseWithData and returns 200 OK. The actions share only the
 * injected services and keep no per-request state, and no action catches exceptions from the
 * service or the mapping.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controleur pour les CRUD des Contrat Fournisseurs - TabSeg
    /// </summary>
    [Route("api/core/settings-contract")]
    [ApiController]
    public class SettingsContractController : ControllerBase
    {
        private readonly ILogger<SettingsContractController> _logger;
        /// <summary>
        /// Turns the service's returned objects into the response DTOs; each target type used in a
        /// Map call needs a configured mapping, otherwise AutoMapper throws at run time when that
        /// action is hit.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Single source of contract data for every action; the controller adds no filtering,
        /// ordering or caching of its own on top of what this service returns.
        /// </summary>
        private readonly ISettingsContractService _settingsContractService;
        public SettingsContractController(ILogger<SettingsContractController> logger
            , IMapper mapper
            , ISettingsContractService settingsContractService)
        {
            // These guard clauses make a missing dependency fail when the controller is
            // constructed, naming the parameter in the exception, instead of surfacing later as a
            // null reference inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _settingsContractService = settingsContractService ?? throw new ArgumentNullException(nameof(settingsContractService));
        }
        #region BASIC

        /// <summary>
        /// 9WS130 : Récupération du contrat pour un Id (table catalogue)
        /// idem C#/Contract/GetById
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<CntSettingsContractDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The false passed with the id is fixed for this endpoint, so callers cannot change
            // it. The id segment is bound to an int, so a request such as .../abc fails model
            // binding and, under ApiController validation, is answered with 400 before this body
            // runs.
            var response = _mapper.Map<CntSettingsContractDTO>(await _settingsContractService.GetById(id, false));

            // Only a 200 result is built in this body; the 404, 400 and 500 listed in the
            // attributes are not produced here and can only arise outside this method.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
        /// <summary>
        /// 9WS136 : Récupération du contrat pour un Id (table des relations des recharges en ligne)
        /// idem C#/Contract/GetFullById
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewCntSettingsContractDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow and same fixed false argument as GetById, but the full service call is
            // mapped to ViewCntSettingsContractDTO. The literal route all/full takes precedence
            // over {id}/full in ASP.NET Core routing, so GET all/full reaches GetAllFull, not this
            // action.
            var response = _mapper.Map<ViewCntSettingsContractDTO>(await _settingsContractService.GetFullById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
        /// <summary>
        /// 9WS262 : Récupération du contrat pour un Id (table des contrats io surc)
        /// idem C#/Contract/GetBaseById
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewCntSettingsContractBaseDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same flow as GetById, with the base service call mapped to
            // ViewCntSettingsContractBaseDTO; likewise all/base is routed to GetAllBase rather
            // than here.
            var response = _mapper.Map<ViewCntSettingsContractBaseDTO>(await _settingsContractService.GetBaseById(id, false));

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
        /// <summary>
        /// 9WS131 : Récupération des contrats pour un Id (table catalogue)
        /// idem C#/Contract/GetSetByIds
        /// </summary>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CntSettingsContractDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids arrive as a JSON array in the request body, which is why a POST is used for
            // a read. The list is passed to the service as received: duplicates and an empty list
            // are left for the service to deal with, and the mapped list keeps the order the
            // service returns.
            var response = _mapper.Map<List<CntSettingsContractDTO>>(await _settingsContractService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
        /// <summary>
        /// 9WS137 : Récupération des contrats pour un Id (table des relations des recharges en ligne)
        /// idem C#/Contract/GetFullSetByIds
        /// </summary>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCntSettingsContractDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as GetSetByIds, with the full service call mapped to a list
            // of ViewCntSettingsContractDTO.
            var response = _mapper.Map<List<ViewCntSettingsContractDTO>>(await _settingsContractService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
        /// <summary>
        /// 9WS263 : Récupération des contrat pour un Id (table des contrats io surc)
        /// idem C#/Contract/GetBaseSetByIds
        /// </summary>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCntSettingsContractBaseDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as GetSetByIds, with the base service call mapped to a list
            // of ViewCntSettingsContractBaseDTO.
            var response = _mapper.Map<List<ViewCntSettingsContractBaseDTO>>(await _settingsContractService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 9WS135 : Récupération de la liste des contrats d'achat
        /// idem C#/Contract/GetAll
        /// </summary>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CntSettingsContractDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // When cmmKeyword is left out of the query string, its default null is handed to the
            // service. The literal route all outranks {id}, so GET .../all always reaches this
            // action and never GetById.
            var response = _mapper.Map<List<CntSettingsContractDTO>>(await _settingsContractService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        /// <summary>
        /// 9WS142 : Récupération de la liste des contrats d'achat (le full)
        /// idem C#/Contract/GetAllFull
        /// </summary>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCntSettingsContractDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll; only the service call and the DTO type differ,
            // giving the full view of every contract the service returns.
            var response = _mapper.Map<List<ViewCntSettingsContractDTO>>(await _settingsContractService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
        /// <summary>
        /// 9WS256 : Récupération de la liste des contrats (la limité en base)
        /// idem C#/Contract/GetAllBase
        /// </summary>
        /// <returns></returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCntSettingsContractBaseDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, returning the reduced base view mapped to
            // ViewCntSettingsContractBaseDTO for each contract the service returns.
            var response = _mapper.Map<List<ViewCntSettingsContractBaseDTO>>(await _settingsContractService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
        #endregion
    }


}
