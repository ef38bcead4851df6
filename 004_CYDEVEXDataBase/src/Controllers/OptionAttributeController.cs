using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controller for operations related to the EquOptionAttribute entity.
    /// </summary>
    [Route("api/database/option-attribute")]
    [ApiController]
    public class OptionAttributeController(ILogger<OptionAttributeController> logger, OptionAttributeService optionAttributeService) : ControllerBase
    {
        /// <summary>
        /// The primary constructor parameters are checked for null here so that a broken dependency
        /// injection setup fails when the controller is built, not later on the first request. The
        /// logger is kept but is not used by any action shown here.
        /// </summary>
        private readonly ILogger<OptionAttributeController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        /// <summary>
        /// Every action delegates to this service. The concrete service class is injected rather
        /// than an interface, so registration must be done for this exact type.
        /// </summary>
        private readonly OptionAttributeService _optionAttributeService = optionAttributeService ?? throw new ArgumentNullException(nameof(optionAttributeService));

        #region GET

        /// <summary>
        /// Get an equOptionAttribute by ID.
        /// </summary>
        /// <param name="id">ID of the equOptionAttribute</param>
        /// <returns>ActionResult object containing the retrieved equOptionAttribute.</returns>
        /// <response code="200">The equOptionAttribute was successfully retrieved.</response>
        /// <response code="400">The equOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOptionAttributeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // This action does not catch exceptions itself. Any failure raised by the service
            // leaves the action before the success envelope is built, so a 200 is only sent once
            // the service has returned.
            EquOptionAttributeObject retrievedOptionAttribute = await _optionAttributeService.GetById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retrievedOptionAttribute));
        }

        /// <summary>
        /// Get an equOptionAttribute by ID full object.
        /// </summary>
        /// <param name="id">ID of the equOptionAttribute</param>
        /// <returns>ActionResult object containing the retrieved equOptionAttribute.</returns>
        /// <response code="200">The equOptionAttribute was successfully retrieved.</response>
        /// <response code="400">The equOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same id lookup as the plain read, but it asks the service for the full view object.
            ViewEquOptionAttributeObject retrievedOptionAttribute = await _optionAttributeService.GetFullById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retrievedOptionAttribute));
        }

        /// <summary>
        /// Get an equOptionAttribute by ID base object.
        /// </summary>
        /// <param name="id">ID of the equOptionAttribute</param>
        /// <returns>ActionResult object containing the retrieved equOptionAttribute.</returns>
        /// <response code="200">The equOptionAttribute was successfully retrieved.</response>
        /// <response code="400">The equOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // Same id lookup, but it asks the service for the base view object.
            ViewEquOptionAttributeBaseObject retrievedOptionAttribute = await _optionAttributeService.GetBaseById(id);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retrievedOptionAttribute));
        }

        /// <summary>
        /// Get a set of equOptionAttribute.
        /// </summary>
        /// <param name="ids">List of ID of the equOptionAttribute</param>
        /// <returns>ActionResult object containing the retrieved equOptionAttribute.</returns>
        /// <response code="200">The equOptionAttribute was successfully retrieved.</response>
        /// <response code="400">The equOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOptionAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // Ids come from the request body rather than the route, which is why this read uses
            // POST. An empty list, a null body or repeated ids are passed through unchanged, so
            // how they are handled depends entirely on the service. No check is made in this
            // action.
            List<EquOptionAttributeObject> retrievedOptionAttribute = await _optionAttributeService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retrievedOptionAttribute));
        }

        /// <summary>
        /// Get a set of equOptionAttribute.
        /// </summary>
        /// <param name="ids">List of ID of the equOptionAttribute</param>
        /// <returns>ActionResult object containing the retrieved equOptionAttribute.</returns>
        /// <response code="200">The equOptionAttribute was successfully retrieved.</response>
        /// <response code="400">The equOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list as the plain set read, but it asks the service for the full
            // view objects. An empty list, a null body or duplicate ids go through unchecked.
            List<ViewEquOptionAttributeObject> retrievedOptionAttribute = await _optionAttributeService.GetFullSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retrievedOptionAttribute));
        }

        /// <summary>
        /// Get a set of equOptionAttribute.
        /// </summary>
        /// <param name="ids">List of ID of the equOptionAttribute</param>
        /// <returns>ActionResult object containing the retrieved equOptionAttribute.</returns>
        /// <response code="200">The equOptionAttribute was successfully retrieved.</response>
        /// <response code="400">The equOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same body-bound id list, asking for the base view objects. Nothing here filters,
            // deduplicates or sorts the ids before the service sees them.
            List<ViewEquOptionAttributeBaseObject> retrievedOptionAttribute = await _optionAttributeService.GetBaseSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retrievedOptionAttribute));
        }

        /// <summary>
        /// Get an equOptionAttribute by code.
        /// </summary>
        /// <param name="code">Code of the equOptionAttribute</param>
        /// <returns>ActionResult object containing the retrieved equOptionAttribute.</returns>
        /// <response code="200">The equOptionAttribute was successfully retrieved.</response>
        /// <response code="400">The equOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquOptionAttributeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes straight from the route segment without any normalisation in this
            // action. The same code value selects the plain, full and base forms in the actions
            // that follow.
            EquOptionAttributeObject retrievedOptionAttribute = await _optionAttributeService.GetByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retrievedOptionAttribute));
        }

        /// <summary>
        /// Get an equOptionAttribute by code full.
        /// </summary>
        /// <param name="code">Code of the equOptionAttribute</param>
        /// <returns>ActionResult object containing the retrieved equOptionAttribute.</returns>
        /// <response code="200">The equOptionAttribute was successfully retrieved.</response>
        /// <response code="400">The equOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            ViewEquOptionAttributeObject retrievedOptionAttribute = await _optionAttributeService.GetFullByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retrievedOptionAttribute));
        }

        /// <summary>
        /// Get an equOptionAttribute by code base.
        /// </summary>
        /// <param name="code">Code of the equOptionAttribute</param>
        /// <returns>ActionResult object containing the retrieved equOptionAttribute.</returns>
        /// <response code="200">The equOptionAttribute was successfully retrieved.</response>
        /// <response code="400">The equOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquOptionAttributeBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            ViewEquOptionAttributeBaseObject retrievedOptionAttribute = await _optionAttributeService.GetBaseByCode(code);
            return Ok(ResponseHelper.SetSuccessResponseWithData(retrievedOptionAttribute));
        }

        /// <summary>
        /// Get all EquOptionAttribute.
        /// </summary>
        /// <param name="cmmKeyword">Code of the common keyword</param>
        /// <param name="spName">Sp name</param>
        /// <param name="foreignValue">ForeignValue</param>
        /// <returns>ActionResult object containing the retrieved EquOptionAttribute.</returns>
        /// <response code="200">The operations of the EquOptionAttribute were successfully retrieved.</response>
        /// <response code="400">The operations of the EquOptionAttribute were not received or are invalid.</response>
        /// <response code="403">No permission to create an operation EquOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOptionAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional and default to null, and they are forwarded as they
            // arrive. A missing query value reaches the service as null, not as an empty string or
            // zero, and the service decides what a null filter means. The 404 response is not
            // declared here, so an empty result is expected to come back as an empty list.
            List<EquOptionAttributeObject> results = await _optionAttributeService.GetAll(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Get all EquOptionAttribute.
        /// </summary>
        /// <param name="cmmKeyword">Code of the common keyword</param>
        /// <param name="spName">Sp name</param>
        /// <param name="foreignValue">ForeignValue</param>
        /// <returns>ActionResult object containing the retrieved EquOptionAttribute.</returns>
        /// <response code="200">The operations of the EquOptionAttribute were successfully retrieved.</response>
        /// <response code="400">The operations of the EquOptionAttribute were not received or are invalid.</response>
        /// <response code="403">No permission to create an operation EquOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as the plain list read, forwarded unchanged, with the full
            // view objects asked for instead.
            List<ViewEquOptionAttributeObject> results = await _optionAttributeService.GetAllFull(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Get all EquOptionAttribute.
        /// </summary>
        /// <param name="cmmKeyword">Code of the common keyword</param>
        /// <param name="spName">Sp name</param>
        /// <param name="foreignValue">ForeignValue</param>
        /// <returns>ActionResult object containing the retrieved EquOptionAttribute.</returns>
        /// <response code="200">The operations of the EquOptionAttribute were successfully retrieved.</response>
        /// <response code="400">The operations of the EquOptionAttribute were not received or are invalid.</response>
        /// <response code="403">No permission to create an operation EquOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquOptionAttributeBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters, forwarded unchanged, with the base view objects asked for
            // instead.
            List<ViewEquOptionAttributeBaseObject> results = await _optionAttributeService.GetAllBase(cmmKeyword, spName, foreignValue);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        #endregion GET

        #region POST

        /// <summary>
        /// Insert a new equOptionAttribute.
        /// </summary>
        /// <param name="optionAttribute">The equOptionAttribute object to create.</param>
        /// <returns>ActionResult object containing the inserted equOptionAttribute.</returns>
        /// <response code="201">The equOptionAttribute was successfully inserted.</response>
        /// <response code="400">The equOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquOptionAttributeObject>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] EquOptionAttributeObject optionAttribute)
        {
            // The object bound from the body is passed on without any validation in this action.
            // Checks on it depend on the service and on the filter attribute.
            EquOptionAttributeObject insertedOptionAttribute = await _optionAttributeService.Insert(optionAttribute);
            // The status is written twice and must stay in step: the numeric 201 passed to
            // StatusCode sets the HTTP status line, while the Created enum value is stored only
            // inside the JSON envelope. Changing one without the other leaves clients that read
            // the status line and clients that read the envelope disagreeing about the outcome.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedOptionAttribute));
        }

        /// <summary>
        /// Insert new equOptionAttributes.
        /// </summary>
        /// <param name="optionAttributes">The list of equOptionAttributes object to create.</param>
        /// <returns>ActionResult object containing the inserted equOptionAttributes.</returns>
        /// <response code="201">The equOptionAttributes was successfully inserted.</response>
        /// <response code="400">The equOptionAttributes was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquOptionAttributeObject>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquOptionAttributeObject> optionAttributes)
        {
            List<EquOptionAttributeObject> insertedOptionAttributes = await _optionAttributeService.BulkInsert(optionAttributes);
            // As with the single insert, the HTTP status 201 and the Created value inside the
            // envelope are set separately and have to be changed together. The list returned by
            // the service is sent back as it is, so callers see the inserted items in whatever
            // order and form the service returns them.
            return StatusCode(201, ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedOptionAttributes));
        }

        #endregion POST

        #region PUT

        /// <summary>
        /// Update an EquOptionAttribute.
        /// </summary>
        /// <param name="optionAttribute">The EquOptionAttribute object with updated information.</param>
        /// <returns>An ActionResult object representing the outcome of the update operation.</returns>
        /// <response code="204">The EquOptionAttribute was successfully updated.</response>
        /// <response code="400">The EquOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        /// <response code="404">The EquOptionAttribute with the specified ID does not exist.</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] EquOptionAttributeObject optionAttribute)
        {
            await _optionAttributeService.Update(optionAttribute);
            // NoContent sends a 204 with an empty body, so no JSON envelope is produced here even
            // though the action is marked as producing JSON. Clients that always parse the
            // envelope must treat this status as success without a body. Returning Ok here instead
            // would change the documented 204 contract.
            return NoContent();
        }

        /// <summary>
        /// Update an EquOptionAttribute.
        /// </summary>
        /// <param name="optionAttributes">The List EquOptionAttribute object with updated information.</param>
        /// <returns>An ActionResult object representing the outcome of the update operation.</returns>
        /// <response code="204">The EquOptionAttribute was successfully updated.</response>
        /// <response code="400">The EquOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an equOptionAttribute collection.</response>
        /// <response code="404">The EquOptionAttribute with the specified ID does not exist.</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquOptionAttributeObject> optionAttributes)
        {
            await _optionAttributeService.BulkUpdate(optionAttributes);
            // The bulk update also answers 204 with no body and returns no per-item result. A
            // caller cannot tell from this reply which rows changed, so any partial outcome has to
            // show up as an exception from the service rather than in the response.
            return NoContent();
        }

        #endregion PUT


        #region PATCH

        /// <summary>
        /// Set the active status of an EquOptionAttribute by ID.
        /// </summary>
        /// <param name="id">The ID of the EquOptionAttribute.</param>
        /// <param name="isActive">A boolean value indicating whether the EquOptionAttribute should be active.</param>
        /// <returns>An ActionResult representing the result of the operation.</returns>
        /// <response code="200">the active status of an EquOptionAttribute was successfully set.</response>
        /// <response code="400">The operations of the EquOptionAttribute were not received or are invalid.</response>
        /// <response code="403">No permission to create an operation EquOptionAttribute collection.</response>
        /// <response code="404">The EquOptionAttribute with the specified ID was not found.</response>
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
            // The isActive value is bound from the route, so the path segment must parse as a
            // boolean or the route will not bind. This action answers 200 with an envelope that
            // carries no data, unlike update, which answers 204 with an empty body.
            await _optionAttributeService.SetActiveById(id, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Set the active status of an EquOptionAttribute by code.
        /// </summary>
        /// <param name="code">The Code of the EquOptionAttribute.</param>
        /// <param name="isActive">A boolean value indicating whether the EquOptionAttribute should be active.</param>
        /// <returns>An ActionResult representing the result of the operation.</returns>
        /// <response code="200">the active status of an EquOptionAttribute was successfully set.</response>
        /// <response code="400">The operations of the EquOptionAttribute were not received or are invalid.</response>
        /// <response code="403">No permission to create an operation EquOptionAttribute collection.</response>
        /// <response code="404">The EquOptionAttribute with the specified code was not found.</response>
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
            // The code is bound from the route as a string and passed through without trimming or
            // case changes, so any matching rules are decided by the service. This answers 200
            // with an envelope that carries no data.
            await _optionAttributeService.SetActiveByCode(code, isActive);
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        #endregion PATCH

        #region CUSTOM

        /// <summary>
        /// Get  by IdAttribute.
        /// </summary>
        /// <param name="idAttribute">Id of the IdAttribute</param>
        /// <returns>ActionResult object containing the retrieved EquOptionAttribute.</returns>
        /// <response code="200">The  EquOptionAttribute was successfully retrieved.</response>
        /// <response code="400"> EquOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an operation of the  EquOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("id-attribute/{idAttribute}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOptionAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByIdAttribute(int idAttribute)
        {
            // A list is returned, so an attribute with no options would be sent back as whatever
            // list the service returns, inside a 200 envelope.
            List<EquOptionAttributeObject> results = await _optionAttributeService.GetByIdAttribute(idAttribute);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Get EquOptionAttribute by IdAttribut and IdForm detail.
        /// </summary>
        /// <param name="idAttribute">Id of the IdAttribute</param>
        /// <param name="idForm">Id of the IdForm</param>
        /// <returns>ActionResult object containing the retrieved EquOptionAttribute.</returns>
        /// <response code="200">The  EquOptionAttribute was successfully retrieved.</response>
        /// <response code="400"> EquOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an operation of the  EquOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("id-attribute/{idAttribute}/id-form/{idForm}/detail")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<Transverse.Models.Endpoints.DataBase.OptionAttribute.GetByIdAttributeAndIdFormResponse>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByIdAttributeAndIdForm(int idAttribute, int idForm)
        {
            // The reply type is a dedicated endpoint model, not the option attribute object, so
            // changing what this route returns means changing that model. Both ids are bound from
            // the route and must parse as integers or the route will not bind.
            List<Transverse.Models.Endpoints.DataBase.OptionAttribute.GetByIdAttributeAndIdFormResponse> results = await _optionAttributeService.GetByIdAttributeAndIdForm(idAttribute, idForm);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        /// <summary>
        /// Get  by IdForm.
        /// </summary>
        /// <param name="idForm">Id of the IdForm</param>
        /// <returns>ActionResult object containing the retrieved EquOptionAttribute.</returns>
        /// <response code="200">The  EquOptionAttribute was successfully retrieved.</response>
        /// <response code="400"> EquOptionAttribute was not received or is invalid.</response>
        /// <response code="403">No permission to create an operation of the  EquOptionAttribute collection.</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("id-form/{idForm}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquOptionAttributeObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByIdForm(int idForm)
        {
            // Unlike the lookup by attribute, this action declares no 404 response. A form with no
            // options is therefore expected to come back as a list, inside a 200 envelope.
            List<EquOptionAttributeObject> results = await _optionAttributeService.GetByIdForm(idForm);
            return Ok(ResponseHelper.SetSuccessResponseWithData(results));
        }

        #endregion CUSTOM
    }
}
