/*
 * Mutable data carrier with no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentWorkorderCenterCostDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// Nullable double with no range check, so negative values are stored as given.
        /// </summary>
        public double? Percentage { get; set; }
        public int IdCenterCost { get; set; }
        public int IdDocumentWorkorder { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentWorkorderCenterCost { get; set; } = null; // Extension

    }
}
