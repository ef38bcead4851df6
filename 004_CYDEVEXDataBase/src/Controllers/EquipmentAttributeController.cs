using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Collections.Generic;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Controller API pour les attributs des Ã©quipements
/// </summary>
[Route("api/database/equipment-attribute")]
[ApiController]
public class EquipmentAttributeController : ControllerBase
{
    // DÃ©claration des variables en local
    private readonly ILogger<EquipmentAttributeController> _logger;
    /// <summary>
    /// The service is injected as its concrete class, not an interface. It has to be registered in
    /// the container under this exact type, or the controller cannot be built.
    /// </summary>
    private readonly EquipmentAttributeService _equipmentAttributeService;

    /// <summary>
    /// Constructeur
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="equipmentAttributeService"></param>
    public EquipmentAttributeController(ILogger<EquipmentAttributeController> logger,
                                EquipmentAttributeService equipmentAttributeService)
    {
        // A missing logger fails when the controller is constructed, not later at the first log
        // call.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // A missing service also fails at construction, so every action below can use it without a
        // null check.
        _equipmentAttributeService = equipmentAttributeService ?? throw new ArgumentNullException(nameof(equipmentAttributeService));
    }

    /// <summary>
    /// RÃ©cupÃ©ration d'un enregistrement de la table EQU_EQUIPMENT_ATTRIBUTE par l'id
    /// </summary>
    /// <param name="id"></param>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquEquipmentAttributeObject>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetById(int id)
    {
        // This action only ever builds the 200 response. The 404, 400 and 500 listed in the
        // attributes cannot come from this method, so they must come from the service or from the
        // filter and pipeline around it.
        var content = await _equipmentAttributeService.GetById(id);

        // The service result goes into the success envelope without any null check here. Any
        // not-found case has to be handled before this line is reached.
        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// RÃ©cupÃ©ration d'un enregistrement de la table EQU_EQUIPMENT_ATTRIBUTE avec les tables liÃ©es par l'id
    /// </summary>
    /// <param name="id"></param>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentAttributeObject>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Same id lookup as GetById, but it returns the view with all linked tables.
        var content = await _equipmentAttributeService.GetFullById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// RÃ©cupÃ©ration d'un enregistrement de la table EQU_EQUIPMENT_ATTRIBUTE avec les tables de rÃ©fÃ©rence liÃ©es par l'id
    /// </summary>
    /// <param name="id"></param>
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentAttributeBaseObject>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // Same id lookup, but it returns the view with reference tables only.
        var content = await _equipmentAttributeService.GetBaseById(id);

        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// RÃ©cupÃ©ration de plusieurs enregistrements de la table EQU_EQUIPMENT_ATTRIBUTE par le tableau d'id
    /// </summary>
    /// <param name="ids"></param>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentAttributeObject>>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids are read from the body of a POST, so a long list does not hit URL length limits.
        // An empty or null list is passed to the service unchanged.
        var content = await _equipmentAttributeService.GetSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// RÃ©cupÃ©ration de plusieurs enregistrements de la table EQU_EQUIPMENT_ATTRIBUTE avec les tables liÃ©es par le tableau d'id
    /// </summary>
    /// <param name="ids"></param>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentAttributeObject>>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Same list rules as GetSetByIds: the body is passed on as it is, and each id is returned
        // in its fully linked form.
        var content = await _equipmentAttributeService.GetFullSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// RÃ©cupÃ©ration de plusieurs enregistrements de la table EQU_EQUIPMENT_ATTRIBUTE avec les tables de rÃ©fÃ©rence liÃ©es par le tableau d'id
    /// </summary>
    /// <param name="ids"></param>
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentAttributeBaseObject>>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Same list rules as GetSetByIds, but each id is returned with reference links only.
        var content = await _equipmentAttributeService.GetBaseSetByIds(ids);

        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// RÃ©cupÃ©ration d'un enregistrement de la table EQU_EQUIPMENT_ATTRIBUTE par le code
    /// </summary>
    /// <param name="code"></param>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquEquipmentAttributeObject>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code comes from the route segment as a string, with no trimming or case handling
        // here. Whatever matching rules apply are the service's.
        var content = await _equipmentAttributeService.GetByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// RÃ©cupÃ©ration d'un enregistrement de la table EQU_EQUIPMENT_ATTRIBUTE avec les tables liÃ©es par le code
    /// </summary>
    /// <param name="code"></param>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentAttributeObject>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        var content = await _equipmentAttributeService.GetFullByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// RÃ©cupÃ©ration d'un enregistrement de la table EQU_EQUIPMENT_ATTRIBUTE avec les tables de rÃ©fÃ©renece liÃ©es par le code
    /// </summary>
    /// <param name="code"></param>
    [IdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquEquipmentAttributeBaseObject>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // Same code lookup as GetByCode, but it returns the reference-linked view.
        var content = await _equipmentAttributeService.GetBaseByCode(code);

        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// RÃ©cupÃ©ration de tous les enregistrements de la table EQU_EQUIPMENT_ATTRIBUTE
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquEquipmentAttributeObject>>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetAll([FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
    {
        // The spName and foreignValue query values are passed to the service unchanged. Both are
        // optional, and null means the caller left them out. This action does not check or limit
        // them.
        var content = await _equipmentAttributeService.GetAll(spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// RÃ©cupÃ©ration de tous les enregistrements de la table EQU_EQUIPMENT_ATTRIBUTE avec les tables liÃ©es
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentAttributeObject>>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same optional spName and foreignValue filters as GetAll and passes them on
        // unchanged. Only the return shape differs, which is the fully linked view.
        var content = await _equipmentAttributeService.GetAllFull(spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// RÃ©cupÃ©ration de tous les enregistrements de la table EQU_EQUIPMENT_ATTRIBUTE avec les tables de rÃ©fÃ©rene liÃ©es
    /// </summary>
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquEquipmentAttributeBaseObject>>), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string spName = null, [FromQuery] int? foreignValue = null)
    {
        // Takes the same optional filters as GetAll and GetAllFull. This one returns the view with
        // reference links only.
        var content = await _equipmentAttributeService.GetAllBase(spName, foreignValue);

        return Ok(ResponseHelper.SetSuccessResponseWithData(content));
    }

    /// <summary>
    /// Ajout d'un objet dans EQU_EQUIPMENT_ATTRIBUTE
    /// </summary>
    /// <param name="equipmentAttribute"></param>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<EquEquipmentAttributeObject>), (int)StatusCodeEnum.Created)] // Created
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)] // BadRequest
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)] // Exception
    public async Task<ActionResult<object>> Insert([FromBody] EquEquipmentAttributeObject equipmentAttribute)
    {
        // Validation of the body, if any, happens before this call or inside the service. The
        // controller passes the object straight through.
        var content = await _equipmentAttributeService.Insert(equipmentAttribute);

        // This uses StatusCode(201, ...) rather than CreatedAtAction, so no Location header is
        // sent. Clients get the created object only from the body.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, content));
    }

    /// <summary>
    /// Bulk insert has no summary, unlike its neighbours. It takes the whole list in one request
    /// and answers 201 with whatever the service returns for the set.
    /// </summary>
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquEquipmentAttributeObject>>), (int)StatusCodeEnum.Created)] // Created
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.BadRequest)] // BadRequest
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), (int)StatusCodeEnum.InternalServerError)] // Exception
    public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquEquipmentAttributeObject> equipmentAttributes)
    {
        // The entire list goes to the service in one call. How a failure partway through is
        // handled depends on the service, not on this action.
        var content = await _equipmentAttributeService.BulkInsert(equipmentAttributes);

        // The status code is set twice, once on the HTTP result and once inside the response body,
        // so both say Created. If one is changed, the other must be changed with it, or clients
        // will see two different codes.
        return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, content));
    }

    /// <summary>
    /// Modification d'un objet dans EQU_EQUIPMENT_ATTRIBUTE
    /// </summary>
    /// <param name="equipmentAttribute"></param>
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(void), 204)] // NoContent
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> Update([FromBody] EquEquipmentAttributeObject equipmentAttribute)
    {
        // This only ever ends in 204 with no body. Any not-found or validation outcome has to come
        // from an exception raised inside the service.
        await _equipmentAttributeService.Update(equipmentAttribute);

        // The caller gets no updated object back and must read the record again to see the stored
        // values.
        return NoContent();
    }

    /// <summary>
    /// Modification d'un liste d'objets dans EQU_EQUIPMENT_ATTRIBUTE
    /// </summary>
    /// <param name="equipmentAttributes"></param>
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(void), 204)] // NoContent
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquEquipmentAttributeObject> equipmentAttributes)
    {
        // Behaves like Update for a whole list at once, and also answers 204 with no body on
        // success.
        await _equipmentAttributeService.BulkUpdate(equipmentAttributes);

        return NoContent();
    }

    /// <summary>
    /// Active ou dÃ©sactive sur le champ actif un objet de la table EQU_EQUIPMENT_ATTRIBUTE par son id
    /// </summary>
    /// <param name="id"></param>
    /// <param name="isActive"></param>
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
    {
        // The route binds isActive as a bool, so only values that parse as a bool match this
        // action. The same endpoint switches the record on or off, depending on that value.
        await _equipmentAttributeService.SetActiveById(id, isActive);

        // Unlike Update, this returns 200 with the success envelope and no data, so clients read
        // the envelope rather than expecting an empty 204.
        return Ok(ResponseHelper.SetSuccessResponse());
    }

    /// <summary>
    /// Active ou dÃ©sactive sur le champ actif un objet de la table EQU_EQUIPMENT_ATTRIBUTE par son code
    /// </summary>
    /// <param name="code"></param>
    /// <param name="isActive"></param>
    [IdentifierFilter]
    [HttpPatch]
    [Route("code/{code}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)] // Ok
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)] // NotFound
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)] // Http
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)] // Exception
    public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
    {
        // Same rules as SetActiveById, except the record is chosen by its code from the route
        // string.
        await _equipmentAttributeService.SetActiveByCode(code, isActive);

        return Ok(ResponseHelper.SetSuccessResponse());
    }
}
