/*
 * Mutable data carrier with no logic; TimeResponse is a plain int with no unit or range check, and
 * Order is int?, so it may be null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocPriorityDocumentDTO
    {
        public int Id { get; set; }
        public string PriorityDocumentCode { get; set; }
        public int TimeResponse { get; set; }
        public int IdTypeDocument { get; set; }
        public int IdStrategyPriority { get; set; }
        public int? Order { get; set; }
        public string? Cmm { get; set; }

        public string? PriorityDocument { get; set; } = null; // Extension

    }
}
