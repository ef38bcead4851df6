/*
 * Exposes attribute records over HTTP under api/database/attribute, with every action handing its
 * route, query or body values to the injected AttributeService and wrapping what comes back. Read
 * actions come in three shapes, plain CatAttributeObject, full ViewCatAttributeObject and base
 * ViewCatAttributeBaseObject, each reachable by numeric id, by code, by a posted id list or as a
 * filtered list. Read results and active-flag changes go through ResponseHelper's success wrappers
 * with 200, inserts answer 201 with the Created code, and updates answer 204 with no body. Every
 * action carries IdentifierFilter, and no action holds state between requests beyond the two
 * injected fields.
 */
using Microsoft.AspNetCore.Mvc;

using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// ApiController makes model-binding failures answer with an automatic 400 before the action body
/// runs under the framework's default setup, so a path like /abc, where an int id is expected,
/// never reaches the service; the Route prefix applies to every action below.
/// </summary>
[ApiController]
[Route("api/database/attribute")]
public class AttributeController : ControllerBase
{

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="logger">The logger.</param>
    /// <param name="attributeService">The attribute service.</param>
    /// <exception cref="System.ArgumentNullException">logger
    /// or
    /// attributeService</exception>
    public AttributeController(ILogger<AttributeController> logger, AttributeService attributeService)
    {
        // Failing here with the parameter name surfaces a missing registration at construction
        // time rather than as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // The concrete AttributeService type is requested, so the dependency injection container
        // must register that class itself, not only an interface it implements.
        _attributeService = attributeService ?? throw new ArgumentNullException(nameof(attributeService));

    }

    /// <summary>
    /// Assigned once in the constructor and read by no action shown here.
    /// </summary>
    private readonly ILogger<AttributeController> _logger;

    /// <summary>
    /// The only collaborator every action uses; each action below awaits exactly one call on it.
    /// </summary>
    private readonly AttributeService _attributeService;

    /// <summary>
    /// Gets the attribute by identifier.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpGet("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<CatAttributeObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // No branch here produces the 404, 400 or 500 shapes declared above; an exception from the
        // service propagates out of the action instead of reaching the Ok line.
        CatAttributeObject response = await _attributeService.GetById(id);

        // The entity is wrapped in the shared success envelope rather than returned raw, so
        // clients read it from the envelope's data, matching the 200 type declared above.
        return Ok(ResponseHelper.SetSuccessResponseWithData<CatAttributeObject>(response));
    }

    /// <summary>
    /// Gets the full attribute by identifier.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpGet("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewCatAttributeObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same id as GetById, but the service is asked for the ViewCatAttributeObject shape; GET
        // 5/full reaches here because the literal full segment distinguishes it from plain {id}.
        ViewCatAttributeObject response = await _attributeService.GetFullById(id);

        // The generic argument must match the service's return type, or the payload type
        // documented in the 200 declaration drifts from what is sent.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatAttributeObject>(response));
    }

    /// <summary>
    /// Gets the base attribute by identifier.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpGet("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewCatAttributeBaseObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Route {id}/base mirrors {id}/full; both sit beside {id} without conflict because they
        // have one more segment.
        ViewCatAttributeBaseObject response = await _attributeService.GetBaseById(id);

        // Wrapped the same way as the other single-record reads, so every id-based GET shares one
        // envelope shape.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatAttributeBaseObject>(response));
    }

    /// <summary>
    /// Gets the attribute set by identifiers.
    /// </summary>
    /// <param name="ids">The identifiers.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpPost("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CatAttributeObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // POST is used because the id list travels in the body; the list is passed as bound, so an
        // empty array still reaches the service and what it returns for that case decides the
        // reply.
        List<CatAttributeObject> response = await _attributeService.GetSetByIds(ids);

        // The list, whatever its length, is wrapped as a single data value; the order of items is
        // the order the service returns.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatAttributeObject>>(response));
    }

    /// <summary>
    /// Gets the full attribute set by identifiers.
    /// </summary>
    /// <param name="ids">The identifiers.</param>
    /// <returns>
    /// A ActionResult of type Object
    /// </returns>
    [IdentifierFilter]
    [HttpPost("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCatAttributeObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]

    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same body contract as get-set, only the requested shape changes to
        // ViewCatAttributeObject.
        List<ViewCatAttributeObject> response = await _attributeService.GetFullSetByIds(ids);

        // Listed element type must stay ViewCatAttributeObject to match both the service result
        // and the 200 declaration.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatAttributeObject>>(response));
    }

    /// <summary>
    /// Gets the base attribute set by identifiers.
    /// </summary>
    /// <param name="ids">The identifiers.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpPost("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCatAttributeBaseObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base variant of the set lookup; the three get-set routes differ only in their last
        // literal segment.
        List<ViewCatAttributeBaseObject> response = await _attributeService.GetBaseSetByIds(ids);

        // The base list is wrapped in the same envelope as the other set reads.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatAttributeBaseObject>>(response));
    }

    /// <summary>
    /// Gets the attribute by code.
    /// </summary>
    /// <param name="code">The code.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<CatAttributeObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The literal code segment outranks the {id} parameter during routing, so GET code/AB goes
        // here with code = "AB" instead of failing to bind AB as an int; GET code/full likewise
        // lands here with code = "full".
        CatAttributeObject response = await _attributeService.GetByCode(code);

        // Same envelope and 200 type as GetById, so callers can treat id and code lookups alike.
        return Ok(ResponseHelper.SetSuccessResponseWithData<CatAttributeObject>(response));
    }

    /// <summary>
    /// Gets the full attribute by code.
    /// </summary>
    /// <param name="code">The code.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewCatAttributeObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // Needs three segments, code/{code}/full, so it never competes with GetByCode's
        // two-segment route.
        ViewCatAttributeObject response = await _attributeService.GetFullByCode(code);

        // Same envelope as the id-based full read.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatAttributeObject>(response));
    }

    /// <summary>
    /// Gets the base attribute by code.
    /// </summary>
    /// <param name="code">The code.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpGet("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewCatAttributeBaseObject>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Code-based counterpart of GetBaseById; the code string is passed through as bound from
        // the path.
        ViewCatAttributeBaseObject response = await _attributeService.GetBaseByCode(code);

        // Wrapped exactly like GetBaseById's result.
        return Ok(ResponseHelper.SetSuccessResponseWithData<ViewCatAttributeBaseObject>(response));
    }

    /// <summary>
    /// Gets all attributes.
    /// </summary>
    /// <param name="cmmKeyword">The CMM keyword.</param>
    /// <param name="spName">Name of the sp.</param>
    /// <param name="foreignValue">The foreign value.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpGet("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<CatAttributeObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // The literal all segment outranks {id}, so GET all reaches this action rather than
        // GetById. Every query value is optional and forwarded unchanged, nulls included:
        // ?cmmKeyword=x&foreignValue=5 calls GetAll("x", null, 5). A non-integer foreignValue
        // fails binding and is answered before this line.
        List<CatAttributeObject> response = await _attributeService.GetAll(cmmKeyword, spName, foreignValue);

        // Unlike the single reads, no 404 is declared for this action.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<CatAttributeObject>>(response));
    }

    /// <summary>
    /// Gets all attributes full.
    /// </summary>
    /// <param name="cmmKeyword">The CMM keyword.</param>
    /// <param name="spName">Name of the sp.</param>
    /// <param name="foreignValue">The foreign value.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpGet("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCatAttributeObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same three optional filters as GetAll, in the same order, forwarded to the full-shape
        // query.
        List<ViewCatAttributeObject> response = await _attributeService.GetAllFull(cmmKeyword, spName, foreignValue);

        // The full-shape list is wrapped the same way as GetAll's.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatAttributeObject>>(response));
    }

    /// <summary>
    /// Gets all attributes base.
    /// </summary>
    /// <param name="cmmKeyword">The CMM keyword.</param>
    /// <param name="spName">Name of the sp.</param>
    /// <param name="foreignValue">The foreign value.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpGet("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewCatAttributeBaseObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
    {
        // Same three optional filters again, in the same order, forwarded to the base-shape query.
        List<ViewCatAttributeBaseObject> response = await _attributeService.GetAllBase(cmmKeyword, spName, foreignValue);

        // The base-shape list is wrapped the same way as the other all reads.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewCatAttributeBaseObject>>(response));
    }

    /// <summary>
    /// Inserts the attribute.
    /// </summary>
    /// <param name="attribute">The attribute.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<CatAttributeObject>), 201)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert([FromBody] CatAttributeObject attribute)
    {
        // The posted object goes to the service as bound, and what the service returns, not the
        // request body, is sent back.
        CatAttributeObject response = await _attributeService.Insert(attribute);

        // StatusCode(201) and the Created enum value are set together; SetResponseWithData is used
        // instead of the success helper because the code differs from the 200 default.
        return StatusCode(201, ResponseHelper.SetResponseWithData<CatAttributeObject>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Bulk Inserts the attributes.
    /// </summary>
    /// <param name="attributes">The attributes.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpPost("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponseWithData<List<CatAttributeObject>>), 201)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<CatAttributeObject> attributes)
    {
        // The whole posted list is handed over in one call, so how partial failures are handled is
        // up to the service.
        List<CatAttributeObject> response = await _attributeService.BulkInsert(attributes);

        // Mirrors Insert: 201 with the Created code, carrying the list the service returned.
        return StatusCode(201, ResponseHelper.SetResponseWithData<List<CatAttributeObject>>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Updates the attribute.
    /// </summary>
    /// <param name="attribute">The attribute.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpPut("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update([FromBody] CatAttributeObject attribute)
    {
        // Only completion of the awaited call matters; its result, if any, is not read.
        await _attributeService.Update(attribute);

        // 204 carries no body, so despite the Produces declaration a successful update returns
        // nothing for the client to parse.
        return NoContent();
    }

    /// <summary>
    /// Bulks the update.
    /// </summary>
    /// <param name="attributes">The attributes.</param>
    /// <returns>
    /// A ActionResult of type Object
    /// </returns>
    [IdentifierFilter]
    [HttpPut("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<CatAttributeObject> attributes)
    {
        // The posted list is passed in one call, like BulkInsert.
        await _attributeService.BulkUpdate(attributes);

        // Same empty 204 reply as the single update.
        return NoContent();
    }

    /// <summary>
    /// Sets the active attribute by identifier.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <param name="isActive">if set to <c>true</c> [is active].</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpPatch("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // isActive binds from the path text, so PATCH 5/active/false calls SetActiveById(5,
        // false); text that is not a boolean fails binding before this line.
        await _attributeService.SetActiveById(id, isActive);

        // The envelope carries no data, only the success status, because the service call yields
        // nothing to return.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Sets the active attribute by code.
    /// </summary>
    /// <param name="code">The code.</param>
    /// <param name="isActive">if set to <c>true</c> [is active].</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpPatch("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Four-segment route code/{code}/active/{isActive} keeps this apart from the three-segment
        // id variant.
        await _attributeService.SetActiveByCode(code, isActive);

        // Same data-less success envelope as SetActiveById.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Gets the by id table result and id object.
    /// </summary>
    /// <param name="idTableResult">The identifier table result.</param>
    /// <param name="idObjeto">The identifier objeto.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpGet("{idObjeto}/id-table-result/{idTableResult}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<Transverse.Models.Endpoints.DataBase.TableResultAttribute.TableResultAttributeObject>>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByIdTableResultAndIdObject(int idTableResult, int idObjeto)
    {
        // Parameters bind by name, not position: GET 7/id-table-result/3 gives idObjeto = 7 and
        // idTableResult = 3, and the service receives (3, 7), table result first.
        List<Transverse.Models.Endpoints.DataBase.TableResultAttribute.TableResultAttributeObject> response = await _attributeService.GetByIdTableResultAndIdObject(idTableResult, idObjeto);

        // The TableResultAttributeObject list is wrapped in the standard success envelope.
        return Ok(ResponseHelper.SetSuccessResponseWithData<List<Transverse.Models.Endpoints.DataBase.TableResultAttribute.TableResultAttributeObject>>(response));
    }

    /// <summary>
    /// Bulks the insert update.
    /// </summary>
    /// <param name="objetoAttributes">The objeto attributes.</param>
    /// <param name="idTableResult">The identifier table result.</param>
    /// <returns>A ActionResult of type Object</returns>
    [IdentifierFilter]
    [HttpPost("bulk-insert-update/id-table-result/{idTableResult}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseApiResponse), 201)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsertUpdate([FromBody] List<Transverse.Models.Endpoints.DataBase.TableResultAttribute.TableResultAttributeObject> objetoAttributes, int idTableResult)
    {
        // The service takes the route id first and the body list second, the reverse of this
        // action's parameter order, so reordering either signature must keep the arguments matched
        // by meaning.
        await _attributeService.BulkInsertUpdate(idTableResult, objetoAttributes);

        // 201 with the Created code but no data, since the service call returns nothing to echo.
        return StatusCode(201, ResponseHelper.SetResponse(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created));
    }

    /// <summary>
    /// Gets the by identifier form.
    /// </summary>
    /// <param name="idForm">The identifier form.</param>
    /// <param name="idsRelations">The ids relations.</param>
    /// <returns></returns>
    [IdentifierFilter]
    [HttpPost("id-form/{idForm}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<Transverse.Models.Endpoints.DataBase.TableResultAttribute.GetByIdFormResponse>), 200)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByIdForm(int idForm, [FromBody] List<int> idsRelations)
    {
        // POST is used so the related ids can travel in the body, while idForm comes from the
        // path; both go to the service in that order.
        Transverse.Models.Endpoints.DataBase.TableResultAttribute.GetByIdFormResponse response = await _attributeService.GetByIdForm(idForm, idsRelations);

        // The single GetByIdFormResponse object is wrapped in the success envelope, matching the
        // 200 declaration.
        return Ok(ResponseHelper.SetSuccessResponseWithData<Transverse.Models.Endpoints.DataBase.TableResultAttribute.GetByIdFormResponse>(response));
    }
}
