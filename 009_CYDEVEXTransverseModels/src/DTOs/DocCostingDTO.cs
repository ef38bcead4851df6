/*
 * Mutable data carrier with no logic; Cmm and Costing are marked nullable, and Costing starts as
 * null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocCostingDTO
    {
        public int Id { get; set; }
        public string CostingCode { get; set; }
        public string? Cmm { get; set; }

        public string? Costing { get; set; } = null; // Extension

    }


}
