/*
 * Mutable data carrier with no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentQuotationConditionDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// Nullable bool, so it has three states: true, false, or null when never set.
        /// </summary>
        public bool? Print { get; set; }
        public int IdOptionCondition { get; set; }
        public int IdDocumentQuotation { get; set; }
        public int IdCondition { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentQuotationCondition { get; set; } = null; // Extension

    }
}
