/*
 * Mutable data carrier with no logic; TimeOfExecution has no range check.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocStateTypeDocumentSubtypeDocumentDTO
    {
        public int Id { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdStateTypeDocumentDestination { get; set; }
        public double TimeOfExecution { get; set; }
        public string? Cmm { get; set; }

        public string? StateTypeDocumentSubtypeDocument { get; set; } = null; // Extension
        /// <summary>
        /// Starts as null like the extension fields above, even though its type is written without
        /// ?.
        /// </summary>
        public string SpFinalexecution { get; set; } = null; // Extension

    }


}
