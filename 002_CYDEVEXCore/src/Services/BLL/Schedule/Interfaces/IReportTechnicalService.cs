/*
 * Extends the data-layer technical report contract with report generation from a request and an
 * insert that returns the stored report object.
 */
using CYDEVEX.Transverse.Models.Endpoints.Core.ReportTechnical;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.BLL.Schedule.Interfaces;

public interface IReportTechnicalService : DAL.Interfaces.IReportTechnicalService
{
    Task<GenerateTechnicalReportResponse> GenerateTechnicalReport(GenerateTechnicalReportRequest request);
    Task<OrtReportTechnicalObject> Insert(OrtReportTechnicalObject input);
}
