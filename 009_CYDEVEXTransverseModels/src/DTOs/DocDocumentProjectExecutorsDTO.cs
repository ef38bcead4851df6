/*
 * Mutable data carrier with no logic; IdExecutors and IdDocumentProject are plain ints with no
 * validation.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentProjectExecutorsDTO
    {
        public int Id { get; set; }
        public int IdExecutors { get; set; }
        public int IdDocumentProject { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentProjectExecutors { get; set; } = null; // Extension

    }
}
