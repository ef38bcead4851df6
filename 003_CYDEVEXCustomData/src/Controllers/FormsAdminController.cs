/*
 * Exposes admin HTTP endpoints for forms under api/custom-data/forms-admin: get one by id, list
 * all, insert, update and deactivate. Each action passes its route or body input straight to the
 * injected service, awaits it, and wraps the outcome with SetResponseWithData or SetResponse into
 * the shared response envelope. The controller keeps no state beyond its injected dependencies and
 * does no validation or error handling of its own, so any exception from the service leaves the
 * action unhandled here.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.FormsAdmin;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Helpers.ResponseHelper;

namespace CYDEVEX.CustomData.Controllers;

[Route("api/custom-data/forms-admin")]
[ApiController]
public class FormsAdminController : ControllerBase
{
    private readonly ILogger<FormsAdminController> _logger;
    /// <summary>
    /// Every action delegates its work to this service.
    /// </summary>
    private readonly IFormsAdminService _formsAdminService;

    public FormsAdminController(
        ILogger<FormsAdminController> logger,
        IFormsAdminService formsAdminService)
    {
        // The null guards make a broken dependency registration fail when the controller is built
        // rather than partway through a request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _formsAdminService = formsAdminService ?? throw new ArgumentNullException(nameof(formsAdminService));
    }
    
    /// <summary>
    /// Get a form by his id
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GetFormByIdResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetFormById(int id) 
    {
        // The id is bound from the route segment, so GET api/custom-data/forms-admin/42 passes 42.
        // Because the controller has [ApiController], a segment that cannot bind to int produces a
        // 400 before this line runs.
        var response = await _formsAdminService.GetFormById(id);
        return Ok(SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK, response));
    }
    
    /// <summary>
    /// Obtenir la liste de tous les formulaires
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GetAllFormsResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllForms() 
    {
        // A literal segment takes precedence over a parameter in routing, so GET .../all reaches
        // this action rather than GetFormById with "all" as the id.
        var response = await _formsAdminService.GetAllForms();
        return Ok(SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK, response));
    }
    
    /// <summary>
    /// Ajout un formulaire en base
    /// </summary>
    /// <returns>Le formulaire inséré</returns>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<InsertFormResponse>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> InsertForm([FromBody] InsertFormRequest request) 
    {
        // With [ApiController], a body that fails binding or validation is answered with 400
        // before the service is called.
        var response = await _formsAdminService.InsertForm(request);
        // The same enum member is cast to int to become the HTTP status and is also written into
        // the envelope. Changing that member's numeric value would change the status code sent.
        return StatusCode((int)Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
    }
    
    /// <summary>
    /// Mettre a jour les informations du formulaire
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> UpdateForm([FromBody] UpdateFormRequest request) 
    {
        // Nothing comes back from the service, so the response is the envelope alone, with no
        // data.
        await _formsAdminService.UpdateForm(request);
        return Ok(SetResponse(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK));
    }
    
    /// <summary>
    /// Désactiver un formulaire par son identifiant
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPatch]
    [Route("{id}/deactive")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponse), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> DeactivateFormById(int id) 
    {
        // PATCH to api/custom-data/forms-admin/{id}/deactive takes no body; only the id from the
        // route reaches the service.
        await _formsAdminService.DeactivateFormById(id);
        return Ok(SetResponse(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK));
    }
}
