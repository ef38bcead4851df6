/*
 * Pairs a technical report object with a full work-order document view; both are required.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Models.TechnicalReport
{
    public class ReportedDocument
    {
        public required OrtReportTechnicalObject TechnicalReport { get; set; }
        public required ViewDocDocumentWorkorderFullObject Document { get; set; }
    }
}
