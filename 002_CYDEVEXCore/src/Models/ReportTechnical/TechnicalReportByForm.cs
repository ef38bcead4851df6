/*
 * Groups a required main technical report with a required list of per-equipment reports. Each
 * nested TechicalReport pairs a report object with an equipment id.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Models.ReportTechnical
{
    public class TechnicalReportByForm
    {
        public required OrtReportTechnicalObject MainTechnicalReport { get; set; }
        public required List<TechicalReport> CatalogEquipmentReports { get; set; }
        public class TechicalReport
        {
            public required OrtReportTechnicalObject TechnicalReport { get; set; }
            public int IdEquipment { get; set; }

        }
    }
}
