/*
 * Returns a single Id int, which reads 0 when not set.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Core.ReportTechnical
{
    public class GenerateTechnicalReportResponse
    {
        public int Id { get; set; }
    }
}
