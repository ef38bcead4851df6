/*
 * Mutable data carrier with no logic; IdSubtypeDocument and IdPriorityDocument are plain ints, and
 * PrioritySubtypeDocumentCode starts as null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocPrioritySubtypeDocumentDTO
    {
        public int Id { get; set; }
        public string PrioritySubtypeDocumentCode { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdPriorityDocument { get; set; }
        public string? Cmm { get; set; }

        public string? PrioritySubtypeDocument { get; set; } = null; // Extension

    }
}
