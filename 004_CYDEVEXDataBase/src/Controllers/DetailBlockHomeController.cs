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
    /// API pour la gestion des blocs de détails page d'accueil
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="detailBlockHomeService"></param>
    /// <exception cref="ArgumentNullException"></exception>
    [Route("api/database/detail-block-home")]
    [ApiController]
    public class DetailBlockHomeController(
        ILogger<DetailBlockHomeController> logger,
        DetailBlockHomeService detailBlockHomeService) : ControllerBase
    {
        /// <summary>
        /// Null checks fail fast at construction, so the action methods never test the fields
        /// again.
        /// </summary>
        private readonly ILogger<DetailBlockHomeController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        /// <summary>
        /// The concrete service class is injected here, not an interface, so DI must register
        /// DetailBlockHomeService itself.
        /// </summary>
        private readonly DetailBlockHomeService _detailBlockHomeService = detailBlockHomeService ?? throw new ArgumentNullException(nameof(detailBlockHomeService));

        /// <summary>
        /// Récupère un bloc de détails page d'accueil par son identifiant
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiDetailBlockHomeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // A non-numeric id such as "abc" fails binding, and [ApiController] answers 400 before
            // this line runs. The literal "all" segment outranks this parameter route, so "all" is
            // never read as an id.
            var detailBlockHome = await _detailBlockHomeService.GetById(id);
            // Whatever the service returns is wrapped as is. No branch here builds the declared
            // 404, so that response has to come from the service, the filter or the pipeline.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHome));
        }

        /// <summary>
        /// Récupère un bloc de détails page d'accueil complet par son identifiant
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiDetailBlockHomeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same route rules as the plain id lookup. The "full" segment only picks a different
            // service projection.
            var detailBlockHome = await _detailBlockHomeService.GetFullById(id);
            // The payload is ViewGuiDetailBlockHomeObject, so the 200 contract differs from the
            // plain form.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHome));
        }

        /// <summary>
        /// Récupère les infos de base d'un bloc de détails page d'accueil par son identifiant
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiDetailBlockHomeBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same route rules as the plain id lookup, mapped to the lighter base projection.
            var detailBlockHome = await _detailBlockHomeService.GetBaseById(id);
            // The payload is ViewGuiDetailBlockHomeBaseObject.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHome));
        }

        /// <summary>
        /// Récupère les blocs de détails page d'accueil par leurs identifiants
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiDetailBlockHomeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // POST carries the id list in the body instead of the URL. An empty array binds and is
            // passed on unchanged. Duplicates and order are left to the service.
            var detailBlockHomes = await _detailBlockHomeService.GetSetByIds(ids);
            // The list is wrapped in the order the service returns it, not re-sorted to match the
            // request.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHomes));
        }

        /// <summary>
        /// Récupère les blocs de détails page d'accueil complets par leurs identifiants
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiDetailBlockHomeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as get-set. Only the projection differs.
            var detailBlockHomes = await _detailBlockHomeService.GetFullSetByIds(ids);
            // The payload is a list of the full view objects.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHomes));
        }

        /// <summary>
        /// Récupère les infos de base de plusieurs blocs de détails page d'accueil par leurs identifiants
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiDetailBlockHomeBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body rules as get-set, mapped to the base projection.
            var detailBlockHomes = await _detailBlockHomeService.GetBaseSetByIds(ids);
            // The payload is a list of base view objects.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHomes));
        }

        /// <summary>
        /// Récupère un bloc de détails page d'accueil par son code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GuiDetailBlockHomeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is one path segment taken as a raw string. It gets no trimming or case
            // change here, and a code holding a slash would not match this route.
            var detailBlockHome = await _detailBlockHomeService.GetByCode(code);
            // As with the id lookups, a missing code has no branch here and is answered by the
            // service or the pipeline.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHome));
        }

        /// <summary>
        /// Récupère un bloc de détails page d'accueil complet par son code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiDetailBlockHomeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Same code rules as GetByCode, with the full projection.
            var detailBlockHome = await _detailBlockHomeService.GetFullByCode(code);
            // The payload type matches GetFullById, so clients can share handling.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHome));
        }

        /// <summary>
        /// Récupère les infos de base d'un bloc de détails page d'accueil par son code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGuiDetailBlockHomeBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Same code rules as GetByCode, with the base projection.
            var detailBlockHome = await _detailBlockHomeService.GetBaseByCode(code);
            // The payload type matches GetBaseById.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHome));
        }

        /// <summary>
        /// Récupère tous les blocs de détails page d'accueil
        /// </summary>
        /// <param name="cmmKeyword"> Le mot clé de la commune</param>
        /// <param name="spName"> Le nom de l'espace</param>
        /// <param name="foreignValue"> La valeur de la clé étrangère</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GuiDetailBlockHomeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional, and null is passed through when a query key is
            // absent. A non-integer foreignValue fails binding with 400. No 404 is declared
            // because an empty match is still a success.
            var detailBlockHomes = await _detailBlockHomeService.GetAll(cmmKeyword, spName, foreignValue);
            // An empty result still goes out as 200 with the wrapped list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHomes));
        }

        /// <summary>
        /// Récupère tous les blocs de détails page d'accueil complets
        /// </summary>
        /// <param name="cmmKeyword"> Le mot clé de la commune</param>
        /// <param name="spName"> Le nom de l'espace</param>
        /// <param name="foreignValue"> La valeur de la clé étrangère</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiDetailBlockHomeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filter rules as GetAll, with the full projection.
            var detailBlockHomes = await _detailBlockHomeService.GetAllFull(cmmKeyword, spName, foreignValue);
            // An empty list is still a 200 success.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHomes));
        }

        /// <summary>
        /// Récupère tous les blocs de détails page d'accueil avec les informations de base
        /// </summary>
        /// <param name="cmmKeyword"> Le mot clé de la commune</param>
        /// <param name="spName"> Le nom de l'espace</param>
        /// <param name="foreignValue"> La valeur de la clé étrangère</param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGuiDetailBlockHomeBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same filter rules as GetAll, with the base projection.
            var detailBlockHomes = await _detailBlockHomeService.GetAllBase(cmmKeyword, spName, foreignValue);
            // An empty list is still a 200 success.
            return Ok(ResponseHelper.SetSuccessResponseWithData(detailBlockHomes));
        }

        /// <summary>
        /// Insère un bloc de détails page d'accueil
        /// </summary>
        /// <param name="detailBlockHome"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GuiDetailBlockHomeObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] GuiDetailBlockHomeObject detailBlockHome)
        {
            // The body is the same GuiDetailBlockHomeObject type used for updates. Which fields
            // are ignored or required on insert is up to the service.
            var insertedDetailBlockHome = await _detailBlockHomeService.Insert(detailBlockHome);
            // StatusCode is used rather than CreatedAtAction, so the 201 carries the wrapped
            // object but no Location header.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedDetailBlockHome));
        }

        /// <summary>
        /// Insère plusieurs blocs de détails page d'accueil
        /// </summary>
        /// <param name="detailBlockHomes"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<GuiDetailBlockHomeObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GuiDetailBlockHomeObject> detailBlockHomes)
        {
            // The whole list goes to the service in one call. Partial success and rollback
            // behaviour are decided there.
            var insertedDetailBlockHomes = await _detailBlockHomeService.BulkInsert(detailBlockHomes);
            // The 201 body wraps the list the service returns, with no Location header.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedDetailBlockHomes));
        }

        /// <summary>
        /// Met à jour un bloc de détails page d'accueil
        /// </summary>
        /// <param name="detailBlockHome"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GuiDetailBlockHomeObject detailBlockHome)
        {
            // Nothing is returned from the service call. A failure has to surface as an exception
            // for the declared error codes to apply.
            await _detailBlockHomeService.Update(detailBlockHome);
            // The 204 has no body, even though Produces names JSON. Clients must not expect the
            // uniform wrapper here.
            return NoContent();
        }

        /// <summary>
        /// Met à jour plusieurs blocs de détails page d'accueil
        /// </summary>
        /// <param name="detailBlockHomes"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GuiDetailBlockHomeObject> detailBlockHomes)
        {
            // The list goes to the service in one call. An empty list is not rejected here.
            await _detailBlockHomeService.BulkUpdate(detailBlockHomes);
            // The 204 has no body, as in the single update.
            return NoContent();
        }

        /// <summary>
        /// Active ou désactive un bloc de détails page d'accueil
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive binds from the path. Only values bool can parse, like "true" or "false",
            // pass; anything else is answered with 400.
            await _detailBlockHomeService.SetActiveById(id, isActive);
            // Unlike update, this returns 200 with the uniform success wrapper instead of 204.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Active ou désactive un bloc de détails page d'accueil par son code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // Same code and bool binding rules as the id variant. The code is passed raw to the
            // service.
            await _detailBlockHomeService.SetActiveByCode(code, isActive);
            // Returns 200 with the success wrapper, matching SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
