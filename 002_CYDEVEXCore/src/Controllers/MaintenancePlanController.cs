using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.BLL.Maintenance.Interfaces;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// All routes here are absolute under api/core/maintenance-plan. The per-action Route attributes
/// append to this prefix.
/// </summary>
[Route("api/core/maintenance-plan")]
[ApiController]
public class MaintenancePlanController : ControllerBase
{
    private readonly ILogger<MaintenancePlanController> _logger;
    private readonly IMaintenancePlanService _maintenancePlanService;

    public MaintenancePlanController(ILogger<MaintenancePlanController> logger,
        IMaintenancePlanService maintenancePlanService)
    {
        // Null dependencies are rejected when the controller is built. A wiring mistake in
        // dependency injection then fails on the first request that resolves this controller, not
        // deep inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));

        // Every action delegates to this service. The controller only wraps the service result in
        // the standard response envelope.
        _maintenancePlanService = maintenancePlanService ?? throw new ArgumentNullException(nameof(maintenancePlanService));
    }

    /// <summary>
    /// Endpoint para generar la proyección del plan de mantenimiento
    /// </summary>
    /// <param name="request">Solicitud con los datos del centro de trabajo</param>
    /// <returns>Datos agrupados por ubicación y equipos asociados</returns>
    [HttpPost]
    [PrivateIdentifierFilter]
    [Route("generate-projection")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenerateProjectionResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GenerateProjection([FromBody] GenerateProjectionRequest request)
    {
        // No exception is caught in this action. A failure in the service leaves the action
        // unhandled, and whatever pipeline handling exists shapes the error response.
        GenerateProjectionResponse response = await _maintenancePlanService.GenerateProjection(request);
        // The envelope code (OK) is passed separately from Ok(). If one of the two
        // changes, change the other too, or the body and the HTTP status will disagree.
        return Ok(ResponseHelper
            .SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK, response));
    }

    /// <summary>
    /// Endpoint para generar documentos de mantenimiento por visitas seleccionadas
    /// </summary>
    /// <param name="request">Solicitud con los datos del centro de trabajo y visitas</param>
    /// <returns>Lista de documentos generados</returns>
    [HttpPost]
    [PrivateIdentifierFilter]
    [Route("generate-documents")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GenerateDocumentsByVisitsResponse>), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GenerateDocumentsByVisits([FromBody] GenerateDocumentsByVisitsRequest request)
    {
        GenerateDocumentsByVisitsResponse response = await _maintenancePlanService.GenerateDocumentsByVisits(request);
        // StatusCode is used instead of Created or CreatedAtAction, so the 201 response carries no
        // Location header. The Created value in the envelope must stay in step with the
        // HTTP status set here.
        return StatusCode(StatusCodes.Status201Created, ResponseHelper
            .SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, response));
    }

    /// <summary>
    /// Endpoint para obtener los recursos disponibles para filtrar visitas calendarizadas
    /// </summary>
    /// <returns>Catálogos de técnicos, herramientas y días de la semana</returns>
    [HttpGet]
    [PrivateIdentifierFilter]
    [Route("visits/resources-to-filter")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetResourcesToFilterVisitsResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetResourcesToFilterVisits()
    {
        // This endpoint takes no request body. The technician, tool and weekday catalogs returned
        // here do not depend on a work center supplied by the caller.
        GetResourcesToFilterVisitsResponse response = await _maintenancePlanService.GetResourcesToFilterVisits();
        return Ok(ResponseHelper
            .SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK, response));
    }

    /// <summary>
    /// Endpoint para obtener todas las visitas calendarizadas que coinciden con las visitas del mes actual
    /// </summary>
    /// <param name="request">Solicitud con los datos del centro de trabajo y filtros opcionales</param>
    /// <returns>Lista de visitas calendarizadas agrupadas por ubicación</returns>
    [HttpPost]
    [PrivateIdentifierFilter]
    [Route("visits/all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetAllVisitsFixedResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<dynamic>> GetAllVisitsFixed([FromBody] GetAllVisitsFixedRequest request)
    {
        // The optional filters in the request are passed through unchanged. The service decides
        // how they narrow the scheduled visits.
        GetAllVisitsFixedResponse response = await _maintenancePlanService.GetAllVisitsFixed(request);
        return Ok(ResponseHelper
            .SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK, response));
    }
}
