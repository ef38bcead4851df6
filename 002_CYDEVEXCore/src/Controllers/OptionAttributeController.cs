/*
 * Exposes read-only HTTP endpoints for option attributes, and every action follows the same path.
 * Route values, a JSON body or a query string are handed to IOptionAttributeService, AutoMapper
 * converts the awaited result into one of three DTO shapes, and ResponseHelper wraps it in a
 * success envelope returned with status 200. Plain routes give EquOptionAttributeDTO, "/full"
 * routes give ViewEquOptionAttributeDTO and "/base" routes give ViewEquOptionAttributeBaseDTO.
 * Lookups exist by numeric id, by a list of ids, by code, and over all records with an optional
 * keyword. The controller holds no state beyond its injected dependencies, so calls may come in
 * any order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Utility;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Contrôleur des attributs d'options
    /// </summary>
    [Route("api/core/option-attribute")]
    [ApiController]
    public class OptionAttributeController : ControllerBase
    {
        private readonly ILogger<OptionAttributeController> _logger;
        /// <summary>
        /// Converts service results into the response DTOs. Each action picks the target type, so
        /// which fields appear in a response depends on the mapping registered for that pair of
        /// types.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// Sole data source for every action. The controller passes its inputs to it unchanged and
        /// adds no validation of its own.
        /// </summary>
        private readonly IOptionAttributeService _optionAttributeService;

        /// <summary>
        /// Built by dependency injection. Each argument is checked so that a missing registration
        /// fails here, when the controller is created, rather than later inside an action.
        /// </summary>
        public OptionAttributeController(
            ILogger<OptionAttributeController> logger,
            IMapper mapper,
            IOptionAttributeService optionAttributeService)
        {
            // Throws ArgumentNullException carrying the parameter name, so the error points at the
            // dependency that was not supplied.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _optionAttributeService = optionAttributeService ?? throw new ArgumentNullException(nameof(optionAttributeService));
        }

        /// <summary>
        /// 🔹 Récupérer un attribut d’option par son ID
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOptionAttributeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The "{id}" template has no route constraint, but the int parameter still governs
            // binding. A segment such as "abc" fails model binding, and under ApiController that
            // produces an automatic 400 before this line runs. Literal routes such as "all" take
            // precedence over "{id}", so they reach their own actions. The awaited entity is
            // mapped to the plain DTO shape.
            EquOptionAttributeDTO res = _mapper.Map<EquOptionAttributeDTO>(await _optionAttributeService.GetById(id));

            // Only Ok is built here. The 404, 400 and 500 codes declared in the attributes
            // describe responses that this method does not construct itself.
            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// 🔹 Récupérer un attribut d’option avec les détails par son ID
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id lookup, but the result of GetFullById is mapped to
            // ViewEquOptionAttributeDTO, the detailed shape served under "/full".
            ViewEquOptionAttributeDTO res = _mapper.Map<ViewEquOptionAttributeDTO>(await _optionAttributeService.GetFullById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// 🔹 Récupérer un attribut d’option dans sa version de base par son ID
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Base variant: the result of GetBaseById is mapped to ViewEquOptionAttributeBaseDTO
            // for "/base", and id binding behaves as in GetById.
            ViewEquOptionAttributeBaseDTO res = _mapper.Map<ViewEquOptionAttributeBaseDTO>(await _optionAttributeService.GetBaseById(id));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// 🔹 Récupérer une liste d’attributs d’options par leurs identifiants
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOptionAttributeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Ids come from the JSON request body, for example [3, 7, 3]. The list reaches the
            // service exactly as received, so duplicates, ordering and an empty list are handled
            // however GetSetByIds handles them. The result is then mapped element by element into
            // a list of plain DTOs.
            var res = _mapper.Map<List<EquOptionAttributeDTO>>(await _optionAttributeService.GetSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// 🔹 Récupérer une liste d’attributs d’options par leurs identifiants avec le détail
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Detailed counterpart of GetSetByIds: it takes the same body format and maps the
            // result to List<ViewEquOptionAttributeDTO>.
            var res = _mapper.Map<List<ViewEquOptionAttributeDTO>>(await _optionAttributeService.GetFullSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// 🔹 Récupérer une liste d’attributs d’options par leurs identifiants dans leur version de base
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base counterpart of GetSetByIds: it takes the same body format and maps the result
            // to List<ViewEquOptionAttributeBaseDTO>.
            var res = _mapper.Map<List<ViewEquOptionAttributeBaseDTO>>(await _optionAttributeService.GetBaseSetByIds(ids));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// 🔹 Récupérer un attribut d’option par son code
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOptionAttributeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is a string route segment, so any text is accepted and passed on without
            // trimming or case change. The literal "code/" prefix gives these routes two segments,
            // which keeps them apart from the single-segment "{id}" template.
            EquOptionAttributeDTO res = _mapper.Map<EquOptionAttributeDTO>(await _optionAttributeService.GetByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// 🔹 Récupérer un attribut d’option avec les détails par son code
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Detailed lookup by code, mapped to ViewEquOptionAttributeDTO in the same way as
            // GetFullById.
            ViewEquOptionAttributeDTO res = _mapper.Map<ViewEquOptionAttributeDTO>(await _optionAttributeService.GetFullByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// 🔹 Récupérer un attribut d’option dans sa version de base par son code
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base lookup by code, mapped to ViewEquOptionAttributeBaseDTO in the same way as
            // GetBaseById.
            ViewEquOptionAttributeBaseDTO res = _mapper.Map<ViewEquOptionAttributeBaseDTO>(await _optionAttributeService.GetBaseByCode(code));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }


        /// <summary>
        /// 🔹 Récupérer tous les attributs d’options, avec filtre possible
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOptionAttributeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is an optional query parameter. A request to "all?cmmKeyword=x" passes
            // "x", while leaving it out passes null, and the service decides how either value
            // filters the list. Unlike the single-item routes, these list routes declare no 404.
            var res = _mapper.Map<List<EquOptionAttributeDTO>>(await _optionAttributeService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// 🔹 Récupérer tous les attributs d’options avec le détail, avec filtre possible
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, with the results mapped to the detailed list shape.
            var res = _mapper.Map<List<ViewEquOptionAttributeDTO>>(await _optionAttributeService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }

        /// <summary>
        /// 🔹 Récupérer tous les attributs d’options dans leur version de base, avec filtre possible
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Same keyword handling as GetAll, with the results mapped to the base list shape.
            var res = _mapper.Map<List<ViewEquOptionAttributeBaseDTO>>(await _optionAttributeService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData(res));
        }
    }
}
