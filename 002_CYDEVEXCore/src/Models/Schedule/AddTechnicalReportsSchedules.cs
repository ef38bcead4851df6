/*
 * Input for adding technical reports to a schedule: a programming id, required report-and-document
 * pairs from the TechnicalReport models, and required user ids.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Models.Schedule
{
    public class AddTechnicalReportsSchedules
    {
        public class Input
        {
            public int ProgrammingId { get; set; }
            public required List<TechnicalReport.ReportedDocument> ReportedDocuments { get; set; }
            public required List<int> UsersId { get; set; }

        }
    }
}
