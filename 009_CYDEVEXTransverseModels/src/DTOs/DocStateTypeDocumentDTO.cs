/*
 * Mutable data carrier with no logic; its many bool flags read false and Order reads 0 until set,
 * and nothing here enforces them.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocStateTypeDocumentDTO
    {
        public int Id { get; set; }
        public string StateTypeDocumentCode { get; set; }
        public bool AffectsIndicator { get; set; }
        public bool EditDocument { get; set; }
        public int Order { get; set; }
        public bool CanReturn { get; set; }
        public bool AffectsInventory { get; set; }
        public int IdTypeDocument { get; set; }
        /// <summary>
        /// Description has no ? and no initializer, so it starts as null, as does
        /// StateTypeDocumentCode.
        /// </summary>
        public string Description { get; set; }
        public bool ObservationsMandatory { get; set; }
        public bool ReasonMandatory { get; set; }
        public string? Cmm { get; set; }

        public string? StateTypeDocument { get; set; } = null; // Extension
        public string? Color { get; set; } = null; // Extension

    }
}
