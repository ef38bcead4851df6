/*
 * Holds an id, an int? IdBranch and a CodeRecursive string.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class VDocumentBranchDTO
    {
        public int Id { get; set; }
        public int? IdBranch { get; set; }
        public string CodeRecursive { get; set; }
    }
}
