using Microsoft.AspNetCore.Mvc;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Report;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.CustomData.Controllers
{
    /// <summary>
    /// Controlador para la gestión de reportes.
    /// </summary>
    [Route("api/custom-data/report")]
    [ApiController]
    public class ReportController(ILogger<ReportController> logger,
        IReportService reportService) : ControllerBase
    {
        /// <summary>
        /// Registrador.
        /// </summary>
        private readonly ILogger<ReportController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        /// <summary>
        /// Servicio de informes.
        /// </summary>
        private readonly IReportService _reportService = reportService ?? throw new ArgumentNullException(nameof(reportService));


        /// <summary>
        /// Obtener un reporte por su Id de funcionalidad e Id de objeto.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("id-functionality/{idFunctionality}/id-object/{idObject}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<RepReportDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetReportByIdFuctionalityAndIdObject(int idFunctionality, int idObject)
        {
            // Both route values bind as int, so non-numeric segments fail route matching or model
            // binding before the service runs.
            var result = await _reportService.GetReportByIdFuctionalityAndIdObject(idFunctionality, idObject);

            // Here the success helper picks the status itself, unlike the resources actions, which
            // pass the 200 code explicitly.
            return Ok(ResponseHelper
                .SetSuccessResponseWithData<RepReportDTO>(result));
        }

        /// <summary>
        /// Obtiene los datos de un reporte específico basado en su Id y Id de objeto.
        /// </summary>
        /// <param name="id">ID del reporte.</param>
        /// <param name="idObject">ID del objeto asociado al reporte.</param>
        /// <returns>Resultado con los datos del reporte.</returns>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/id-object/{idObject}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetDataReportResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<Object>> GetDataReport(int id, int idObject)
        {
            // The route starts with the id segment, so it must stay distinct from the
            // id-functionality route above to avoid ambiguous matches.
            var result = await _reportService.GetDataReport(id, idObject);

            // The result is returned as produced by the service; a null result still goes out
            // inside a 200 envelope.
            return Ok(ResponseHelper
                .SetSuccessResponseWithData<GetDataReportResponse>(result));
        }
    }
}
