/*
 * Mutable data carrier with no logic; it stores origin, destination and result Id fields and
 * replication settings without acting on them.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocFlowDocumentDTO
    {
        public int Id { get; set; }
        public string FlowDocumentCode { get; set; }
        public bool Restrictive { get; set; }
        public int IdSubtypeDocumentOrigin { get; set; }
        public int IdSubtypeDocumentDestination { get; set; }
        public int IdStateTypeDocumentOrigin { get; set; }
        public int IdStateTypeDocumentResult { get; set; }
        /// <summary>
        /// Three of the four Replicate settings are int, not bool, so they accept any integer.
        /// </summary>
        public int ReplicateItems { get; set; }
        public bool ReplicateAttributes { get; set; }
        public int ReplicateItemsActivities { get; set; }
        public int ReplicateComment { get; set; }
        public string? Cmm { get; set; }

        public string? FlowDocument { get; set; } = null; // Extension

    }
}
