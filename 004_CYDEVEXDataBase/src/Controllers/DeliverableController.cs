/*
 * Serves the HTTP endpoints under api/database/deliverable that read, insert, update and switch
 * the active flag of deliverable records. Each action awaits exactly one call on the injected
 * DeliverableService and wraps what comes back in a response envelope built by ResponseHelper.
 * Reads come in three shapes: ProDeliverableObject for plain routes, ViewProDeliverableObject for
 * the "full" routes and ViewProDeliverableBaseObject for the "base" routes. Each shape can be
 * fetched by numeric id, by code, by a posted list of ids, or as a filtered list. Inserts answer
 * 201 with the stored objects, updates answer 204 with no body, and activation toggles answer 200
 * with an envelope that carries no data.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{

    /// <summary>
    /// Attribute routing sends a request to the most specific template. A literal segment outranks
    /// a parameter, so GET .../all reaches GetAll and not GetById with id "all", and GET
    /// .../code/AB12 reaches GetByCode. [ApiController] turns a failed route or body binding into
    /// an automatic 400 before the action runs, for example a non-numeric {id} such as "abc".
    /// </summary>
    [Route("api/database/deliverable")]
    [ApiController]
    public class DeliverableController : ControllerBase
    {

        /// <summary>
        /// Supplied by dependency injection together with the service, and held for the
        /// controller's lifetime.
        /// </summary>
        private readonly ILogger<DeliverableController> _logger;
        /// <summary>
        /// Typed as the concrete DeliverableService class rather than an interface, so the DI
        /// container must register that exact class for this controller to be constructed.
        /// </summary>
        private readonly DeliverableService _deliverableService;

        /// <summary>
        /// Both parameters are resolved by the DI container for each controller instance.
        /// </summary>
        public DeliverableController(ILogger<DeliverableController> logger, DeliverableService deliverableService)
        {
            // Rejecting null here makes a missing registration fail when the controller is built,
            // not later inside an action.
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same guard for the service, which every action below calls.
            this._deliverableService = deliverableService?? throw new ArgumentNullException(nameof(deliverableService));
        }




        // ------------------------------------------------------------------
        // GET METHODS
        // ------------------------------------------------------------------
        /// <summary>
        /// Permet de récupérer un délivrable par son identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProDeliverableObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(
            [FromRoute] int id
            )
        {
            // Passes the bound route id straight through; any check on its range is left to the
            // filter and the service.
            var tmp = await this._deliverableService.GetById(id);
            // The explicitly typed local pins the service's return type, so a change to that type
            // shows up as a compile error here. The type is nullable, and no null check is made
            // before the result goes into the envelope.
            ProDeliverableObject? result = tmp;

            // Ok gives HTTP 200, and the success envelope carries the result as its data, with
            // null as its second argument.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<ProDeliverableObject>(result, null));
        }


        /// <summary>
        /// Permet de récupérer un délivrable complet par son identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProDeliverableObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(
            [FromRoute] int id
            )
        {
            // The "full" variant asks the service for the ViewProDeliverableObject shape of the
            // same id.
            var tmp = await this._deliverableService.GetFullById(id);
            // Nullable like GetById's result, and likewise passed on unchecked.
            ViewProDeliverableObject? result = tmp;

            // The generic argument must match the declared 200 response type, so the documented
            // schema matches the payload.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<ViewProDeliverableObject>(result, null));
        }


        /// <summary>
        /// Permet de récupérer un délivrable avec les informations importantes par son identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProDeliverableBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(
            [FromRoute] int id
            )
        {
            // The "base" variant fetches the ViewProDeliverableBaseObject shape for the id.
            var tmp = await this._deliverableService.GetBaseById(id);
            // Nullable and passed on as is, in step with the other single-record reads.
            ViewProDeliverableBaseObject? result = tmp;

            // Wrapped in the same 200 success envelope as the other reads.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<ViewProDeliverableBaseObject>(result, null));
        }


        /// <summary>
        /// Permet de récupérer un ensemble de délivrables par leurs identifiants.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProDeliverableObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds(
            [FromBody] List<int> ids
            )
        {
            // The route is a POST so the ids can travel as a JSON array in the body, for example
            // [3, 7, 12]. An empty array binds to an empty list and is still handed to the
            // service.
            var tmp = await this._deliverableService.GetSetByIds(ids);
            // Declared non-nullable, unlike the single-record reads.
            List<ProDeliverableObject> result = tmp;

            // The list is returned whole in one envelope, so its order and length are whatever the
            // service produced.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<ProDeliverableObject>>(result, null));
        }


        /// <summary>
        /// Permet de récupérer un ensemble de délivrables complet par leurs identifiants.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProDeliverableObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds(
            [FromBody] List<int> ids
            )
        {
            // Same body format as GetSetByIds, but returns the "full" shape for each id.
            var tmp = await this._deliverableService.GetFullSetByIds(ids);
            // Declared as a non-nullable list, matching GetSetByIds.
            List<ViewProDeliverableObject> result = tmp;

            // Generic argument matches the declared List<ViewProDeliverableObject> response type.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProDeliverableObject>>(result, null));
        }


        /// <summary>
        /// Permet de récupérer un ensemble de délivrables avec les informations importantes par leurs identifiants.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProDeliverableBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds(
            [FromBody] List<int> ids
            )
        {
            // Same body format again, returning the "base" shape for each id.
            var tmp = await this._deliverableService.GetBaseSetByIds(ids);
            // Declared as a non-nullable list, matching the other set reads.
            List<ViewProDeliverableBaseObject> result = tmp;

            // Same envelope pattern as the other set reads.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProDeliverableBaseObject>>(result, null));
        }


        /// <summary>
        /// Permet de récupérer un délivrable par son code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProDeliverableObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(
            [FromRoute] string code
            )
        {
            // The code arrives as a raw route string. Because of the literal "code" segment, GET
            // .../code/X12 lands here, while GET .../X12 goes to GetById and fails binding unless
            // X12 is numeric.
            var tmp = await this._deliverableService.GetByCode(code);
            // Nullable like the id-based lookup, and passed into the envelope without a check.
            ProDeliverableObject? result = tmp;

            // 200 with the possibly null record as data.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<ProDeliverableObject>(result, null));
        }


        /// <summary>
        /// Permet de récupérer un délivrable complet par son code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProDeliverableObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(
            [FromRoute] string code
            )
        {
            // "Full" shape looked up by code.
            var tmp = await this._deliverableService.GetFullByCode(code);
            // Nullable, matching GetFullById.
            ViewProDeliverableObject? result = tmp;

            // Same envelope pattern as GetFullById.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<ViewProDeliverableObject>(result, null));
        }


        /// <summary>
        /// Permet de récupérer un délivrable avec les informations importantes par son code.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProDeliverableBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(
            [FromRoute] string code
            )
        {
            // "Base" shape looked up by code.
            var tmp = await this._deliverableService.GetBaseByCode(code);
            // Nullable, matching GetBaseById.
            ViewProDeliverableBaseObject? result = tmp;

            // Same envelope pattern as GetBaseById.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<ViewProDeliverableBaseObject>(result, null));
        }


        /// <summary>
        /// Permet de lister l'ensemble des délivrables.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProDeliverableObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null
            )
        {
            // The three query values are passed by position in the order cmmKeyword, spName,
            // foreignValue. Any value left out of the query string arrives as null; for example
            // ?foreignValue=5 yields (null, null, 5).
            var tmp = await this._deliverableService.GetAll(cmmKeyword, spName, foreignValue);
            // Non-nullable list, the same type GetSetByIds returns.
            List<ProDeliverableObject> result = tmp;

            // Wrapped in a 200 envelope; no paging or trimming happens here.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<ProDeliverableObject>>(result, null));
        }


        /// <summary>
        /// Permet de lister l'ensemble des délivrables complets.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProDeliverableObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null
            )
        {
            // Same three filters in the same positional order as GetAll, returning the "full"
            // shape.
            var tmp = await this._deliverableService.GetAllFull(cmmKeyword, spName, foreignValue);
            // Non-nullable list of the "full" shape.
            List<ViewProDeliverableObject> result = tmp;

            // Same 200 envelope pattern as GetAll.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProDeliverableObject>>(result, null));
        }


        /// <summary>
        /// Permet de lister l'ensemble des délivrables avec les informations importantes.
        /// </summary>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProDeliverableBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null
            )
        {
            // Same three filters again, returning the "base" shape.
            var tmp = await this._deliverableService.GetAllBase(cmmKeyword, spName, foreignValue);
            // Non-nullable list of the "base" shape.
            List<ViewProDeliverableBaseObject> result = tmp;

            // Same 200 envelope pattern as GetAll.
            return this.Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProDeliverableBaseObject>>(result, null));
        }



        /// <summary>
        /// Permet d'insérer un délivrable.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<ProDeliverableObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert(
            [FromBody] ProDeliverableObject deliverable
            )
        {
            // The deserialized body object goes to the service as is. The object the service
            // returns, not the request body, is what the caller receives.
            var tmp = await this._deliverableService.Insert(deliverable);
            // Non-nullable, so a successful insert is expected to return the stored record.
            ProDeliverableObject result = tmp;

            // The HTTP status passed to StatusCode and the Created value in the body must
            // be kept in step, because they are set independently.
            return this.StatusCode(201, ResponseHelper.SetResponseWithData<ProDeliverableObject>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result, null));
        }



        /// <summary>
        /// Permet d'insérer un ensemble de délivrables.
        /// </summary>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<ProDeliverableObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert(
            [FromBody] List<ProDeliverableObject> deliverables
            )
        {
            // The whole list goes to the service in one call, and the response carries whatever
            // list the service returns.
            var tmp = await this._deliverableService.BulkInsert(deliverables);
            // Non-nullable list of the stored records.
            List<ProDeliverableObject> result = tmp;

            // As with Insert, the 201 status here and the Created value in the body are set
            // separately and must agree.
            return this.StatusCode(201, ResponseHelper.SetResponseWithData<List<ProDeliverableObject>>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, result, null));
        }


        /// <summary>
        /// Permet de mettre à jour un délivrable.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update(
            [FromBody] ProDeliverableObject deliverable
            )
        {
            // The service's result, if it has one, is not used. The 204 below is reached only once
            // the awaited call completes without throwing.
            await this._deliverableService.Update(deliverable);
            // NoContent sends 204 with no body and no envelope, unlike the reads and inserts.
            return this.NoContent();
        }


        /// <summary>
        /// Permet de mettre à jour un ensemble de délivrables.
        /// </summary>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate(
            [FromBody] List<ProDeliverableObject> deliverables
            )
        {
            // The whole list is handed over in one call, with no per-item handling in the
            // controller.
            await this._deliverableService.BulkUpdate(deliverables);
            // Same bodiless 204 as Update.
            return this.NoContent();
        }

        /// <summary>
        /// Permet d'annuler ou de d'activer un délivrable par son identifiant.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveById(
            [FromRoute] int id, [FromRoute] bool isActive
            )
        {
            // Both values come from the path. For example, PATCH .../42/active/false binds id 42
            // and isActive false, and a value such as "yes" fails bool binding, which
            // [ApiController] turns into a 400.
            await this._deliverableService.SetActiveById(id, isActive);
            // The envelope carries no data; success is the only information returned.
            return this.Ok(ResponseHelper.SetSuccessResponse(null));
        }

        /// <summary>
        /// Permet d'annuler ou de d'activer un délivrable par son code.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SetActiveByCode(
            [FromRoute] string code, [FromRoute] bool isActive
            )
        {
            // Same toggle keyed by code. PATCH .../code/AB12/active/true binds code "AB12" and
            // isActive true.
            await this._deliverableService.SetActiveByCode(code, isActive);
            // Same data-less 200 envelope as SetActiveById.
            return this.Ok(ResponseHelper.SetSuccessResponse(null));
        }





    }
}
