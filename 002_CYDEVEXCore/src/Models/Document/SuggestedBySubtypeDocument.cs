/*
 * Groups suggested catalog items under one document subtype, with required notes.
 */
namespace CYDEVEX.Core.Models.Document
{
    public class SuggestedBySubtypeDocument
    {
        public int IdSubtypeDocument { get; set; }
        public required string Notes { get; set; }
        public required List<SuggestedItem> Items { get; set; }
    }
}
