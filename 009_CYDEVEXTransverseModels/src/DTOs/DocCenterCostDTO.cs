/*
 * Mutable data carrier; CenterCostCode has no initializer, so a new instance holds null there.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocCenterCostDTO
    {
        public int Id { get; set; }
        public string CenterCostCode { get; set; }
        public string? Cmm { get; set; }

        public string? CenterCost { get; set; } = null; // Extension

    }


}
