/*
 * Serves read-only HTTP endpoints under api/core/type-file. They look up file types by numeric ID,
 * by code, by a JSON list of IDs, or as a whole list filtered by an optional keyword. Every action
 * runs the same three steps: await one method of the injected type-file service, map the result to
 * a DTO with AutoMapper, and wrap it with ResponseHelper in a 200 OK. Each lookup comes in three
 * shapes (plain GenTypeFileDTO, "full" ViewGenTypeFileDTO, "base" ViewGenTypeFileBaseDTO), and
 * each shape has its own service method. The actions only return Ok; the 404, 400 and 500 response
 * types declared in the attributes are never produced in this class.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using System.ComponentModel.DataAnnotations;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Because of [ApiController], ASP.NET Core answers an invalid model state with a 400 before
    /// the action body runs. It also requires attribute routing, and this route is the prefix of
    /// every action template below.
    /// </summary>
    [Route("api/core/type-file")]
    [ApiController]
    public class TypeFileController : ControllerBase
    {
        #region Injections
        private readonly ILogger<TypeFileController> _logger;
        /// <summary>
        /// Needs maps from the service's result types to all three DTO types. If a map is missing,
        /// AutoMapper throws at request time, not at startup.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The only source of data. The controller does no filtering, checking or loading of its
        /// own and passes every argument through unchanged.
        /// </summary>
        private readonly ITypeFileService _typeFileService;
        #endregion

        #region Constructor
        public TypeFileController(ILogger<TypeFileController> logger, IMapper mapper, ITypeFileService typeFileService)
        {
            // With these guards, a container that fails to supply a dependency fails when the
            // controller is built, instead of with a NullReferenceException inside an action.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._typeFileService = typeFileService ?? throw new ArgumentNullException(nameof(typeFileService));
        }
        #endregion

        #region Get
        /// <summary>
        /// Retourne le type de fichiers sur base de son ID
        /// </summary>
        /// <param name="id">ID du type de fichier</param>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<GenTypeFileDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // {id} has no route constraint, so a segment that is not an integer fails model
            // binding, and [ApiController] turns that into a 400 before this line is reached.
            var obj = await _typeFileService.GetById(id);
            // There is no null check here. Whatever the service returns for an unknown ID is
            // mapped and sent back with a 200.
            var res = _mapper.Map<GenTypeFileDTO>(obj);
            // Every action wraps its payload in the same success envelope, so clients read the
            // data from one field whatever the endpoint.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Retourne le type de fichiers (complet au niveau des sous-listes) sur base de son ID
        /// </summary>
        /// <param name="id">ID du type de fichier</param>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewGenTypeFileDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The "full" shape has its own service call, so the service decides how much of the
            // sub-lists gets loaded. The map target must match that richer result.
            var obj = await _typeFileService.GetFullById(id);
            var res = _mapper.Map<ViewGenTypeFileDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Retourne le type de fichiers (simplifié niveau des sous-listes) sur base de son ID
        /// </summary>
        /// <param name="id">ID du type de fichier</param>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewGenTypeFileBaseDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The "base" shape pairs the service's reduced result with the smaller
            // ViewGenTypeFileBaseDTO.
            var obj = await _typeFileService.GetBaseById(id);
            var res = _mapper.Map<ViewGenTypeFileBaseDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Retourne une liste de type de fichiers sur base d'une liste d'IDs
        /// </summary>
        /// <param name="ids">Liste d'IDs</param>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<GenTypeFileDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST is used for a read because the IDs come in the JSON body. For example, a body
            // of [3, 7] reaches the service as a two-item list. How the service treats duplicates,
            // unknown IDs and result order is passed straight through to the response.
            var obj = await _typeFileService.GetSetByIds(ids);
            // AutoMapper maps each element with the single-item map, so the response list has one
            // DTO per entity the service returned.
            var res = _mapper.Map<List<GenTypeFileDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Retourne le type de fichiers (complet au niveau des sous-listes) sur base d'une liste d'IDs
        /// </summary>
        /// <param name="ids">Liste d'IDs</param>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewGenTypeFileDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same flow as GetSetByIds, but each element goes through the "full" service method
            // and maps to ViewGenTypeFileDTO.
            var obj = await _typeFileService.GetFullSetByIds(ids);
            var res = _mapper.Map<List<ViewGenTypeFileDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Retourne le type de fichiers (simplifié niveau des sous-listes) sur base d'une liste d'IDs
        /// </summary>
        /// <param name="ids">Liste d'IDs</param>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewGenTypeFileBaseDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same flow again, using the reduced "base" service method and ViewGenTypeFileBaseDTO
            // elements.
            var obj = await _typeFileService.GetBaseSetByIds(ids);
            var res = _mapper.Map<List<ViewGenTypeFileBaseDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Retourne le type de fichiers sur base de son code
        /// </summary>
        /// <param name="code">Code du type de fichier</param>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<GenTypeFileDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken as a raw string from the path. Routing ranks literal segments
            // above parameters. So GET code/full matches "code/{code}" with code = "full", not
            // "{id}/full" with id = "code".
            var obj = await _typeFileService.GetByCode(code);
            var res = _mapper.Map<GenTypeFileDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Retourne le type de fichiers (complet au niveau des sous-listes) sur base de son code
        /// </summary>
        /// <param name="code">Code du type de fichier</param>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewGenTypeFileDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The "full" variant by code. Its template has one more literal segment than
            // GetByCode, so code/ABC/full lands here and not in a code lookup.
            var obj = await _typeFileService.GetFullByCode(code);
            var res = _mapper.Map<ViewGenTypeFileDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Retourne le type de fichiers (simplifié niveau des sous-listes) sur base de son code
        /// </summary>
        /// <param name="code">Code du type de fichier</param>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewGenTypeFileBaseDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The "base" variant by code. The route and flow are the same as GetFullByCode, but it
            // uses the reduced service result and DTO.
            var obj = await _typeFileService.GetBaseByCode(code);
            var res = _mapper.Map<ViewGenTypeFileBaseDTO>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Retourne la liste complète des type de fichiers
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour la recherche</param>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<GenTypeFileDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword comes from the query string and is null when absent. GET
            // all?cmmKeyword=img passes "img", and a plain GET all passes null; any matching rules
            // belong to the service. Unlike the single lookups, these list endpoints declare no
            // 404.
            var obj = await _typeFileService.GetAll(cmmKeyword);
            var res = _mapper.Map<List<GenTypeFileDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Retourne le contenu complet de la liste
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour la recherche</param>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewGenTypeFileDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, but the service returns the "full" shape, which is
            // mapped element by element to ViewGenTypeFileDTO.
            var obj = await _typeFileService.GetAllFull(cmmKeyword);
            var res = _mapper.Map<List<ViewGenTypeFileDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// Retourne le contenu simplifié de la liste
        /// </summary>
        /// <param name="cmmKeyword">Mot-clé pour la recherche</param>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewGenTypeFileBaseDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling, with the reduced "base" service result mapped to a list of
            // ViewGenTypeFileBaseDTO.
            var obj = await _typeFileService.GetAllBase(cmmKeyword);
            var res = _mapper.Map<List<ViewGenTypeFileBaseDTO>>(obj);
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }
        #endregion
    }
}
