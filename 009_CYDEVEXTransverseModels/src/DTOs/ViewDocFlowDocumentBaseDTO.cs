/*
 * Describes one flow document entry linking an origin and a destination subtype document with an
 * origin and a result state type document. Each link is an int id followed by the code and text
 * columns of the joined row, under the prefixes DocSubtypeDocumentOrigin,
 * DocSubtypeDocumentDestination, DocStateTypeDocumentOrigin and DocStateTypeDocumentResult.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocFlowDocumentBaseDTO
    {
        public int Id { get; set; }
        public string FlowDocumentCode { get; set; }
        public bool Restrictive { get; set; }
        public int IdSubtypeDocumentOrigin { get; set; }
        public string? DocSubtypeDocumentOriginSubtypeDocumentCode { get; set; }
        public int IdSubtypeDocumentDestination { get; set; }
        public string? DocSubtypeDocumentDestinationSubtypeDocumentCode { get; set; }
        public int IdStateTypeDocumentOrigin { get; set; }
        public string? DocStateTypeDocumentOriginStateTypeDocumentCode { get; set; }
        public int IdStateTypeDocumentResult { get; set; }
        public string? DocStateTypeDocumentResultStateTypeDocumentCode { get; set; }
        /// <summary>
        /// ReplicateItems, ReplicateItemsActivities and ReplicateComment are ints while
        /// ReplicateAttributes is a bool, so the first three can hold more than two values.
        /// </summary>
        public int ReplicateItems { get; set; }
        public bool ReplicateAttributes { get; set; }
        public int ReplicateItemsActivities { get; set; }
        public int ReplicateComment { get; set; }
        public string Cmm { get; set; }
        public string? FlowDocument { get; set; }
        public string? DocSubtypeDocumentOriginSubtypeDocument { get; set; }
        public string? DocSubtypeDocumentOriginPrefix { get; set; }
        public string? DocSubtypeDocumentDestinationSubtypeDocument { get; set; }
        public string? DocSubtypeDocumentDestinationPrefix { get; set; }
        public string? DocStateTypeDocumentOriginStateTypeDocument { get; set; }
        public string? DocStateTypeDocumentResultStateTypeDocument { get; set; }
    }
}
