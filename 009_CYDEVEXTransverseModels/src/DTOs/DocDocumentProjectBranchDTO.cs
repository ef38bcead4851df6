/*
 * Mutable data carrier with no logic holding two plain int Id fields, IdDocumentProject and
 * IdBranch, plus an optional Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentProjectBranchDTO
    {
        public int Id { get; set; }
        public int IdDocumentProject { get; set; }
        public int IdBranch { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentProjectBranch { get; set; } = null; // Extension

    }
}
