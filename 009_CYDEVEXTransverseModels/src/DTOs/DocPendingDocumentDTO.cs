/*
 * Mutable data carrier with no logic; Amount is nullable, so a missing amount is null rather than
 * 0, while the five Id ints and Forget read 0 or false until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocPendingDocumentDTO
    {
        public int Id { get; set; }
        public string PendingDocumentCode { get; set; }
        public double? Amount { get; set; }
        public int IdDocument { get; set; }
        public int IdCatalog { get; set; }
        public int IdTypeDocument { get; set; }
        public bool Forget { get; set; }
        public int IdReportTechnical { get; set; }
        public int IdTypePending { get; set; }
        public string? Cmm { get; set; }

        public string? PendingDocument { get; set; } = null; // Extension

    }
}
