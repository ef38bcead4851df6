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
    /// ApiController turns model-binding failures, such as a non-integer {id} or an unreadable ids
    /// body, into an automatic 400 before any action runs.
    /// </summary>
    [ApiController]
    [Route("api/core/stage")]
    public class StageController : ControllerBase
    {


        /// <summary>
        /// The logger is kept but no action writes to it; errors from the service or mapper surface
        /// through the pipeline, not through logging here.
        /// </summary>
        private readonly ILogger<StageController> _logger;
        private readonly IMapper _mapper;
        private readonly IStageService _stageService;
        public StageController(ILogger<StageController> logger,
        IMapper mapper,
         IStageService stageService)
        {

            // The constructor guards make a missing registration fail when the controller is
            // built, rather than as a null reference in the middle of a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _stageService = stageService ?? throw new ArgumentNullException(nameof(stageService));
        }



        /// <summary>
        ///  API GetById Stage .
        ///  instance de <see cref="ProStage"/>
        /// </summary>
        /// <param name="id">The Stage id</param>
        /// <returns> The instance of <see cref="ProStageDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="404">requête exécutée avec le statut NotFound</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProStageDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The trailing false is passed unchanged to the service; every single-item lookup in
            // this controller passes false, so keep it consistent when adding a new one.
            var dtoResponse = _mapper.Map<ProStageDTO>(await _stageService.GetById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }



        /// <summary>
        ///  API GetById FULL Stage .
        ///  instance de <see cref="ViewProStage"/>
        /// </summary>
        /// <param name="id">The Stage id</param>
        /// <returns> The instance of <see cref="ViewProStageDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="404">requête exécutée avec le statut NotFound</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProStageDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full view maps to ViewProStageDTO, while the base view maps to
            // ViewProStageBaseDTO; each service method must return a type that has a mapping to
            // the DTO named here, or AutoMapper throws at run time.
            var dtoResponse = _mapper.Map<ViewProStageDTO>(await _stageService.GetFullById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }



        /// <summary>
        ///  API GetById BASE Stage .
        ///  instance de <see cref="ViewProStage"/>
        /// </summary>
        /// <param name="id">The Stage id</param>
        /// <returns> The instance of <see cref="ViewProStageBaseDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="404">requête exécutée avec le statut NotFound</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>


        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProStageBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Routes are ordered by literal segment; "{id}/base" and "{id}/full" are distinct from
            // "{id}" only by the suffix, so a new suffix must not clash with an existing one.
            var dtoResponse = _mapper.Map<ViewProStageBaseDTO>(await _stageService.GetBaseById(id, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }



        /// <summary>
        /// API GetSet Stage By ids.
        /// liste d'instances de <see cref="ProStage"/>
        /// </summary>
        /// <param name="ids">The list Stage ids</param>
        /// <returns> The list of instances of <see cref="ProStageDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="404">requête exécutée avec le statut NotFound</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>



        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProStageDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list comes from the request body and goes to the service as is, with no check
            // here for null, empty or repeated ids; whatever the service does with those cases is
            // what the client sees.
            var dtoResponse = _mapper.Map<List<ProStageDTO>>(await _stageService.GetSetByIds(ids));
            // Every action wraps its result in the same success envelope and returns 200, so an
            // empty list is a success, not a 404.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }



        /// <summary>
        /// API GetSet Stage By ids FULL.
        /// liste d'instances de <see cref="ViewProStage"/>
        /// </summary>
        /// <param name="ids">The list Stage ids</param>
        /// <returns> The list of instances of <see cref="ViewProStageDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="404">requête exécutée avec le statut NotFound</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>




        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProStageDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The full set uses POST, like the other set lookups, so a long list of ids travels in
            // the body instead of the URL.
            var dtoResponse = _mapper.Map<List<ViewProStageDTO>>(await _stageService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }




        /// <summary>
        /// API GetSet Stage By ids BASE.
        /// liste d'instances de <see cref="ViewProStage"/>
        /// </summary>
        /// <param name="ids">The list Stage ids</param>
        /// <returns> The list of instances of <see cref="ViewProStageBaseDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="404">requête exécutée avec le statut NotFound</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>


        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProStageBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The base set maps to List<ViewProStageBaseDTO>; it is the lightest of the three set
            // views.
            var dtoResponse = _mapper.Map<List<ViewProStageBaseDTO>>(await _stageService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }



        /// <summary>
        ///  API GetByCode Stage .
        ///  instance de <see cref="ProStage"/>
        /// </summary>
        /// <param name="code">The Stage code</param>
        /// <returns> The instance of <see cref="ProStageDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="404">requête exécutée avec le statut NotFound</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>


        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProStageDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // code is taken from the route segment, so a code with a slash cannot be matched here.
            var dtoResponse = _mapper.Map<ProStageDTO>(await _stageService.GetByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }



        /// <summary>
        ///  API GetByCode FULL Stage .
        ///  instance de <see cref="ViewProStage"/>
        /// </summary>
        /// <param name="code">The Stage Code</param>
        /// <returns> The instance of <see cref="ViewProStageDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="404">requête exécutée avec le statut NotFound</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>


        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProStageDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The same false flag as the id lookups is passed for the full code lookup.
            var dtoResponse = _mapper.Map<ViewProStageDTO>(await _stageService.GetFullByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }



        /// <summary>
        ///  API GetByCode BASE Stage .
        ///  instance de <see cref="ViewProStage"/>
        /// </summary>
        /// <param name="code">The Stage code</param>
        /// <returns> The instance of <see cref="ViewProStageBaseDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="404">requête exécutée avec le statut NotFound</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>


        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProStageBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base lookup by code mirrors GetBaseById, only keyed by code instead of id.
            var dtoResponse = _mapper.Map<ViewProStageBaseDTO>(await _stageService.GetBaseByCode(code, false));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }



        /// <summary>
        ///  API GetAll Stage .
        ///  liste des instances de <see cref="ProStage"/>
        /// </summary>
        /// <returns> The list of instances of <see cref="ProStageDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProStageDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional and defaults to null, which is passed straight through; an
            // empty query value and a missing one may reach the service differently, depending on
            // model binding.
            var dtoResponse = _mapper.Map<List<ProStageDTO>>(await _stageService.GetAll(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }




        /// <summary>
        ///  API GetAll FULL Stage .
        ///  liste des instances de <see cref="ViewProStage"/>
        /// </summary>
        /// <returns> The list of instances of <see cref="ViewProStageDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>


        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProStageDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The keyword filter is applied by the service, not here; this action only maps and
            // wraps the result.
            var dtoResponse = _mapper.Map<List<ViewProStageDTO>>(await _stageService.GetAllFull(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }




        /// <summary>
        ///  API GetAll BASE Stage .
        ///  liste des instances de <see cref="ViewProStage"/>
        /// </summary>
        /// <returns> The list of instances of <see cref="ViewProStageBaseDTO"></returns>
        /// <response code="200">requête exécutée avec succès</response>
        /// <response code="400">requête exécutée avec le statut BadRequest</response>
        /// <response code="500">requête exécutée avec code 500</response>


        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProStageBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // An unmatched keyword yields an empty list inside a 200 envelope.
            var dtoResponse = _mapper.Map<List<ViewProStageBaseDTO>>(await _stageService.GetAllBase(cmmKeyword));
            return Ok(ResponseHelper.SetSuccessResponseWithData(dtoResponse));
        }
    }

}
