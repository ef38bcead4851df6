/*
 * Pairs a document Id with a CodeRecursive string and an optional IdBranch, which is null when
 * absent.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class VDocumentBranchObject
    {
        public int Id { get; set; }
        public int? IdBranch { get; set; }
        public string CodeRecursive { get; set; }
    }
}
