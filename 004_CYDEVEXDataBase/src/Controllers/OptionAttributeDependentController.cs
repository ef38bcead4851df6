/*
 * Exposes HTTP endpoints for Option Attribute Dependent records, and each action hands its route,
 * query or body values unchanged to OptionAttributeDependentService and wraps what comes back.
 * Reads come in three shapes, chosen by route suffix: no suffix returns
 * EquOptionAttributeDependentObject, "full" returns ViewEquOptionAttributeDependentObject, and
 * "base" returns ViewEquOptionAttributeDependentBaseObject. Each shape can be fetched by id, by a
 * list of ids, by code, or as a filtered listing. Writes insert, update or toggle the active flag.
 * The only state the actions share is the injected service, so they can be called in any order.
 */
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// All action routes below are relative to this prefix, so "{id}" resolves to
    /// api/database/option-attribute-dependent/{id}. Literal segments such as "all", "code",
    /// "get-set", "insert" and "update" outrank the "{id}" parameter in routing, so GET .../all
    /// reaches GetAll, not GetById. ApiController adds automatic 400 answers on invalid model state
    /// and infers binding sources.
    /// </summary>
    [Route("api/database/option-attribute-dependent")]
    [ApiController]
    public class OptionAttributeDependentController : ControllerBase
    {
        private readonly ILogger<OptionAttributeDependentController> _logger;

        /// <summary>
        /// Typed as the concrete service class, so the DI container must be able to resolve
        /// OptionAttributeDependentService itself, not an interface, for this controller to be
        /// built.
        /// </summary>
        private readonly OptionAttributeDependentService _optionAttributeDependentService;

        public OptionAttributeDependentController(ILogger<OptionAttributeDependentController> logger, OptionAttributeDependentService optionAttributeDependentService)
        {
            // A missing logger fails at construction with ArgumentNullException naming the
            // parameter, before any request reaches an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard for the service; every action dereferences this field without a null
            // check, so this line is what keeps them from failing at call time.
            _optionAttributeDependentService = optionAttributeDependentService ?? throw new ArgumentNullException(nameof(optionAttributeDependentService));

        }

        #region Get
        /// <summary>
        /// Obtenir un objet Option Attribute Dependent par son ID
        /// <para>Route: api/database/option-attribute-dependent/{id}</para>
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOptionAttributeDependentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id arrives from the route as an int; a segment like "abc" cannot bind and leaves
            // model state invalid instead of reaching this call.
            var lobjResult = await _optionAttributeDependentService.GetById(id);
            // The action's static type is ActionResult<object>, so the ProducesResponseType
            // attributes are what document the payload. This body only ever returns 200; the
            // declared 404, 400 and 500 are metadata and do not come from these two lines.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        /// <summary>
        /// Obtenir un objet Option Attribute Dependent complet par son ID
        /// <para>Route: api/database/option-attribute-dependent/{id}/full</para>
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeDependentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same flow as GetById, but asks the service for the "full" view, declared as
            // ViewEquOptionAttributeDependentObject.
            var lobjResult = await _optionAttributeDependentService.GetFullById(id);
            // Wrapped the same way as GetById, so clients see the same envelope whatever the view.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        /// <summary>
        /// Obtenir un objet Option Attribute Dependent de base par son ID
        /// <para>Route: api/database/option-attribute-dependent/{id}/base</para>
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeDependentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Asks the service for the "base" view, declared as
            // ViewEquOptionAttributeDependentBaseObject, the third shape behind the same id.
            var lobjResult = await _optionAttributeDependentService.GetBaseById(id);
            // Result is passed into the success envelope as the service returned it, with no
            // reshaping here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        /// <summary>
        /// Obtenir un ensemble d'objets Option Attribute Dependent par leurs IDs
        /// <para>Route: api/database/option-attribute-dependent/get-set</para>
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOptionAttributeDependentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Uses POST so the id list travels as a JSON array in the body, for example [3, 7, 9].
            // The list is forwarded as is, so any duplicates, ordering or an empty array are left
            // to the service.
            var lobjResult = await _optionAttributeDependentService.GetSetByIds(ids);
            // Declared payload is a List<EquOptionAttributeDependentObject>, whatever number of
            // records the service returned for the ids.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        /// <summary>
        /// Obtenir un ensemble d'objets Option Attribute Dependent complets par leurs IDs
        /// <para>Route: api/database/option-attribute-dependent/get-set/full</para>
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeDependentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as GetSetByIds, resolved to the "full" view.
            var lobjResult = await _optionAttributeDependentService.GetFullSetByIds(ids);
            // Same success envelope, declared as a list of ViewEquOptionAttributeDependentObject.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        /// <summary>
        /// Obtenir un ensemble d'objets Option Attribute Dependent de base par leurs IDs
        /// <para>Route: api/database/option-attribute-dependent/get-set/base</para>
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeDependentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list, resolved to the "base" view.
            var lobjResult = await _optionAttributeDependentService.GetBaseSetByIds(ids);
            // Declared as a list of ViewEquOptionAttributeDependentBaseObject inside the same
            // envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        /// <summary>
        /// Obtenir un objet Option Attribute Dependent par son code
        /// <para>Route: api/database/option-attribute-dependent/code/{code}</para>
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOptionAttributeDependentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the "code/{code}" segment as a string and is forwarded
            // untouched; no trimming or case change happens here.
            var lobjResult = await _optionAttributeDependentService.GetByCode(code);
            // Shares the declared response type of GetById, so a lookup by code and by id give
            // clients the same shape.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        /// <summary>
        /// Obtenir un objet Option Attribute Dependent complet par son code
        /// <para>Route: api/database/option-attribute-dependent/code/{code}/full</para>
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeDependentObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Code lookup for the "full" view; the literal "code" segment keeps this route apart
            // from "{id}/full".
            var lobjResult = await _optionAttributeDependentService.GetFullByCode(code);
            // Same envelope, declared as ViewEquOptionAttributeDependentObject.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        /// <summary>
        /// Obtenir un objet Option Attribute Dependent de base par son code
        /// <para>Route: api/database/option-attribute-dependent/code/{code}/base</para>
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeDependentBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Code lookup for the "base" view.
            var lobjResult = await _optionAttributeDependentService.GetBaseByCode(code);
            // Same envelope, declared as ViewEquOptionAttributeDependentBaseObject.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        /// <summary>
        /// Obtenir tous les objets Option Attribute Dependent avec filtre cmmKeyword, spName optionnel.
        /// <para>Route: api/database/option-attribute-dependent/all?cmmKeyword={cmmKeyword}&spName={spName}&foreignValue={foreignValue}</para>
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns>Liste de tous les enregistrements</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOptionAttributeDependentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = default)
        {
            // All three filters are optional query values and go to the service in this order. For
            // .../all?cmmKeyword=X the call is GetAll("X", null, null), because foreignValue
            // defaults to a null int?. A non-numeric foreignValue cannot bind and makes model
            // state invalid.
            var lobjResult = await _optionAttributeDependentService.GetAll(cmmKeyword, spName, foreignValue);
            // No 404 is declared for the listings, so a filter that matches nothing is documented
            // as a 200 with whatever collection the service returns.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        /// <summary>
        /// Obtenir tous les objets Option Attribute Dependent complets avec filtre cmmKeyword, spName optionnel.
        /// <para>Route: api/database/option-attribute-dependent/all/full?cmmKeyword={cmmKeyword}&spName={spName}&foreignValue={foreignValue}</para>
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns>Liste de tous les enregistrements complets</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeDependentObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = default)
        {
            // Same three optional filters, in the same order, for the "full" listing.
            var lobjResult = await _optionAttributeDependentService.GetAllFull(cmmKeyword, spName, foreignValue);
            // Declared as a list of ViewEquOptionAttributeDependentObject.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        /// <summary>
        /// Obtenir tous les objets Option Attribute Dependent de base avec filtre cmmKeyword, spName optionnel.
        /// <para>Route: api/database/option-attribute-dependent/all/base?cmmKeyword={cmmKeyword}&spName={spName}&foreignValue={foreignValue}</para>
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <param name="spName"></param>
        /// <param name="foreignValue"></param>
        /// <returns>Liste de tous les enregistrements de base</returns>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeDependentBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null, [FromQuery] string spName = null, [FromQuery] int? foreignValue = default)
        {
            // Same three optional filters for the "base" listing.
            var lobjResult = await _optionAttributeDependentService.GetAllBase(cmmKeyword, spName, foreignValue);
            // Declared as a list of ViewEquOptionAttributeDependentBaseObject.
            return Ok(ResponseHelper.SetSuccessResponseWithData(lobjResult));
        }

        #endregion Get

        #region Insert
        /// <summary>
        /// Insère un nouvel objet Option Attribute Dependent.
        /// <para>Route: api/database/option-attribute-dependent/insert</para>
        /// </summary>
        /// <param name="optionAttributeDependent"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquOptionAttributeDependentObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] EquOptionAttributeDependentObject optionAttributeDependent)
        {
            // The body object is bound from JSON and handed to the service; the value the service
            // returns, not the input, is what goes back to the client.
            var lobjResult = await _optionAttributeDependentService.Insert(optionAttributeDependent);
            // Uses StatusCode(201, ...) instead of a Created helper, so the response carries no
            // Location header. The envelope is built with StatusCodeEnum.Created, so the status
            // inside the body matches the HTTP status.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, lobjResult));
        }

        /// <summary>
        /// Insère un ensemble d'objet Option Attribute Dependent.
        /// <para>Route: api/database/option-attribute-dependent/insert/bulk</para>
        /// </summary>
        /// <param name="optionAttributeDependents"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquOptionAttributeDependentObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquOptionAttributeDependentObject> optionAttributeDependents)
        {
            // The whole body list goes to the service in one call; how a partly invalid list is
            // handled is up to the service, since nothing here loops or validates items.
            var lobjResult = await _optionAttributeDependentService.BulkInsert(optionAttributeDependents);
            // Same 201 pattern as Insert, with the service's returned list as data.
            return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, lobjResult));
        }
        #endregion Insert

        #region Update
        /// <summary>
        /// Met à jour un objet Option Attribute Dependent existant.
        /// <para>Route: api/database/option-attribute-dependent/update</para>
        /// </summary>
        /// <param name="optionAttributeDependent"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] EquOptionAttributeDependentObject optionAttributeDependent)
        {
            // Nothing from the service is read back; the update is only awaited, so a failure has
            // to come through the await to change the outcome.
            await _optionAttributeDependentService.Update(optionAttributeDependent);
            // Answers 204 with no body, despite the Produces attribute, so clients should not
            // expect an envelope from this route.
            return NoContent();
        }

        /// <summary>
        /// Met à jour un ensemble d'objet Option Attribute Dependent existant.
        /// <para>Route: api/database/option-attribute-dependent/update/bulk</para>
        /// </summary>
        /// <param name="optionAttributeDependents"></param>
        /// <returns></returns>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquOptionAttributeDependentObject> optionAttributeDependents)
        {
            // The list is forwarded in a single service call, and the result is only awaited as in
            // Update.
            await _optionAttributeDependentService.BulkUpdate(optionAttributeDependents);
            // Same empty 204 answer as Update.
            return NoContent();
        }
        #endregion Update

        #region Set
        /// <summary>
        /// Met à jour l'état actif d'un objet Option Attribute Dependent par son ID.
        /// <para>Route: api/database/option-attribute-dependent/{id}/active/{isActive}</para>
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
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
            // isActive binds from the route as text such as "true" or "false", in any case; other
            // text like "1" does not bind to bool. PATCH on .../5/active/false asks the service to
            // set record 5 inactive.
            await _optionAttributeDependentService.SetActiveById(id, isActive);
            // Unlike Update, this returns 200 with an envelope that has no data, declared as
            // BaseSuccessApiResponse.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Équivalent de la methode SetActiveById mais avec en parametres le code.
        /// <para>Route: api/database/option-attribute-dependent/code/{code}/active/{isActive}</para>
        /// </summary>
        /// <param name="code"></param>
        /// <param name="isActive"></param>
        /// <returns></returns>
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
            // Same toggle as SetActiveById, but the record is located by its string code; the
            // "code" literal keeps this route from matching "{id}/active/{isActive}".
            await _optionAttributeDependentService.SetActiveByCode(code, isActive);
            // Answers with the same data-less success envelope as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion Set
    }
}
